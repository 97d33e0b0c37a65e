/*
 * Wraps a PDO parameter record. The constructor binds one typed entry per field by TextId against
 * the shared const data, and each property reads or writes its entry directly. The receive and
 * transmit CAN IDs have TextIds of their own. The two transmission types are told apart only by
 * their position among Refs that share one TextId.
 */
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    public class PdoParameter : ParameterRecordDataBase
    {
        private readonly RefEntryUnsigned32 _rxPdoCanId;
        private readonly RefEntryUnsigned8 _rxTransmissionType;
        private readonly RefEntryUnsigned32 _txPdoCanId;
        private readonly RefEntryUnsigned8 _txTransmissionType;
        private readonly RefEntryUnsigned16 _inhibitTime;
        private readonly RefEntryUnsigned16 _eventTimer;
        private readonly RefEntryUnsigned8 _syncStartValue;

        public PdoParameter(ParameterRecordDataT record) : base(record)
        {
            // Rx and Tx transmission type share one TextId: the first Ref is Rx, the second Tx
            _rxPdoCanId = new RefEntryUnsigned32(GetRefFromTextId(RecordStructure + "RxPdoCanId"), ConstData);
            // Index 0 and index 1 depend on the order of the Refs in the record. If that order
            // were reversed, the two properties would swap. With only one such Ref present, the Tx
            // lookup gets no match.
            _rxTransmissionType = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "TransmissionType", 0), ConstData);
            _txPdoCanId = new RefEntryUnsigned32(GetRefFromTextId(RecordStructure + "TxPdoCanId"), ConstData);
            _txTransmissionType = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "TransmissionType", 1), ConstData);
            // The other fields use the single-match lookup, so a duplicated TextId among them
            // makes the constructor throw.
            _inhibitTime = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "InhibitTime"), ConstData);
            _eventTimer = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "EventTimer"), ConstData);
            _syncStartValue = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "SyncStartValue"), ConstData);
        }

        public uint RxPdoCanId
        {
            get { return _rxPdoCanId.Value; }
            set { _rxPdoCanId.Value = value; }
        }

        public byte RxTransmissionType
        {
            // Reads the first TransmissionType Ref, while TxTransmissionType reads the second.
            // Each is a single byte.
            get { return _rxTransmissionType.Value; }
            set { _rxTransmissionType.Value = value; }
        }

        public uint TxPdoCanId
        {
            get { return _txPdoCanId.Value; }
            set { _txPdoCanId.Value = value; }
        }

        public byte TxTransmissionType
        {
            get { return _txTransmissionType.Value; }
            set { _txTransmissionType.Value = value; }
        }

        public ushort InhibitTime
        {
            get { return _inhibitTime.Value; }
            set { _inhibitTime.Value = value; }
        }

        public ushort EventTimer
        {
            get { return _eventTimer.Value; }
            set { _eventTimer.Value = value; }
        }

        public byte SyncStartValue
        {
            get { return _syncStartValue.Value; }
            set { _syncStartValue.Value = value; }
        }
    }
}
