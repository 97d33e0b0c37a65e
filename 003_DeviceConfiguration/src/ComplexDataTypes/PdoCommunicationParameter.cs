/*
 * Models a PDO communication parameter record, reading and writing its COB-ID, transmission type,
 * inhibit time, event timer and sync start sub-entries through the base class's sub-index lookups.
 * Each getter checks a Has… flag first, so a missing sub-entry reads as empty or zero, and each
 * setter also checks the matching IsReadOnly… flag, ignoring writes it cannot make. Numeric writes
 * pass through one SetParameterValue overload that raises DataChanged afterwards. Receive-type
 * instances report inhibit time, event timer and sync start as absent and read-only, and a shared
 * Empty instance stands for a record with no entry.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using System;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    public class PdoCommunicationParameter : ComplexDataTypeBase
    {
        /// <summary>
        /// Bit 31 of a COB-ID; when set, the PDO counts as disabled, which Enabled tests.
        /// </summary>
        public const uint DISABLED = 0x80000000;
        public const uint NO_RTR = 0x40000000;

        /// <summary>
        /// Shared instance with no entry; every Has… property compares against it and reports
        /// false.
        /// </summary>
        public static readonly PdoCommunicationParameter Empty;

        static PdoCommunicationParameter()
        {
            Empty = new PdoCommunicationParameter();
        }

        private uint id;

        /// <summary>
        /// Raised after any numeric write and after a COB-ID string write, so listeners can
        /// refresh.
        /// </summary>
        public System.Action DataChanged;

        private PdoCommunicationParameter()
        {
        }

        protected PdoCommunicationParameter(IObjectEntity pdoCommunicationObject)
            : base(pdoCommunicationObject)
        {
            // Keeps the low nine bits of the object index as the PDO number: 0x1801 gives 1 and
            // 0x1900 gives 0x100.
            this.Id = pdoCommunicationObject.ObjectIndex & 0x1ffu;
        }

        public uint Id
        {
            get { return this.id; }

            private set { this.id = value; }
        }

        /// <summary>
        /// Resolves the COB-ID for a given node. For a "$NODEID+..." value it parses the text after
        /// '+' and adds nodeId, so an offset of 0x180 with node 5 yields 0x185. Without a COB-ID
        /// sub-entry it returns DISABLED. Unparsable text yields 0, or just nodeId in the relative
        /// form. A $NODEID value without '+' falls through to parsing the whole string.
        /// </summary>
        public uint ParseCommunicationObjectId(byte nodeId)
        {
            if (!HasCommunicationObjectId)
                return DISABLED;
            var s = CommunicationObjectIdInternal;
            if (s.StartsWith("$NODEID", StringComparison.InvariantCultureIgnoreCase))
            {
                var parts = s.Split('+');
                if (parts.Length > 1)
                    return TryParseUnsignedInteger32OrReturnZero(parts[1]) + nodeId;
            }
            return TryParseUnsignedInteger32OrReturnZero(s);
        }

        public string CommunicationObjectId
        {
            get
            {
                if (!HasCommunicationObjectId)
                    return string.Empty;
                return GetParameterValueOrDefault((byte)PdoCommunicationParameter.PdoCommunicationIndex.CommunicationObjectId);
            }
            set
            {
                if (HasCommunicationObjectId && !IsReadOnlyCommunicationId)
                {
                    // The string is stored unparsed, so a "$NODEID+" form is kept as text; this
                    // base overload does not raise DataChanged, hence the explicit call after it.
                    SetParameterValue((byte)PdoCommunicationIndex.CommunicationObjectId, value);
                    DataChanged?.Invoke();
                }
            }
        }

        public byte TransmissionType
        {
            get
            {
                if (HasTransmissionType)
                {
                    var b = TransmissionTypeInternal;
                    // Unparsable text reads as 0, the same as a missing sub-entry.
                    return TryParseByteOrReturnZero(b);
                }
                return 0;
            }

            set
            {
                if (HasTransmissionType && !IsReadOnlyTransmissionType)
                {
                    SetTransmissionType(value);
                }
            }
        }

        public string Reserved
        {
            get
            {
                if (!HasReserved)
                    return string.Empty;
                return GetParameterValueOrDefault((byte)PdoCommunicationParameter.PdoCommunicationIndex.Reserved);
            }
            set
            {
            }
        }

        public ushort EventTimer
        {
            get
            {
                if (HasEventTimer)
                {
                    var b = EventTimerInternal;
                    return TryParseUnsignedInteger16OrReturnZero(b);
                }
                return 0;
            }

            set
            {
                if (HasEventTimer && !IsReadOnlyEventTimer)
                {
                    SetEventTimer(value);
                }
            }
        }

        public ushort InhibitTime
        {
            get
            {
                if (HasInhibitTime)
                {
                    var b = InhibitTimeInternal;
                    return TryParseUnsignedInteger16OrReturnZero(b);
                }
                return 0;
            }
            set
            {
                if (HasInhibitTime && !IsReadOnlyInhibitTime)
                {
                    SetInhibitTime(value);
                }
            }
        }

        public byte SyncStart
        {
            get
            {
                if (HasSyncStart)
                {
                    var b = SyncStartInternal;
                    return TryParseByteOrReturnZero(b);
                }
                return 0;
            }
            set
            {
                if (HasSyncStart && !IsReadOnlySyncStart)
                {
                    SetSyncStart(value);
                }
            }
        }

        public bool HasReserved => false;

        /// <summary>
        /// Uses node 0 so only the stored bits matter; a record without a COB-ID parses to DISABLED
        /// and so reads as not enabled.
        /// </summary>
        public bool Enabled => (ParseCommunicationObjectId(0) & DISABLED) != DISABLED;

        private void SetCommunicationObjectId(uint a) =>
            SetParameterValue(PdoCommunicationIndex.CommunicationObjectId, a);
        private void SetInhibitTime(ushort a) =>
            SetParameterValue(PdoCommunicationIndex.InhibitTime, a);
        private void SetSyncStart(byte a) =>
            SetParameterValue(PdoCommunicationIndex.SyncStart, a);
        private void SetEventTimer(ushort a) =>
            SetParameterValue(PdoCommunicationIndex.EventTimer, a);
        private void SetTransmissionType(byte a) =>
            SetParameterValue(PdoCommunicationIndex.TransmissionType, a);

        private string TransmissionTypeInternal =>
            GetParameterValue(PdoCommunicationIndex.TransmissionType);
        private string EventTimerInternal =>
            GetParameterValue(PdoCommunicationIndex.EventTimer);
        private string InhibitTimeInternal =>
            GetParameterValue(PdoCommunicationIndex.InhibitTime);
        private string SyncStartInternal =>
            GetParameterValue(PdoCommunicationIndex.SyncStart);
        private string CommunicationObjectIdInternal =>
            GetParameterValue(PdoCommunicationIndex.CommunicationObjectId);

        /// <summary>
        /// Sub-indices of the record in order; the byte casts pass these numbers to the base
        /// lookups, so EventTimer is 5 and SyncStart is 6.
        /// </summary>
        protected enum PdoCommunicationIndex
        {
            NumberOfSupportedEntries,
            CommunicationObjectId,
            TransmissionType,
            InhibitTime,
            Reserved,
            EventTimer,
            SyncStart
        }

        protected virtual IObjectEntity GetEntryObject(PdoCommunicationIndex parameterIndex) =>
            GetEntryObject((byte)parameterIndex);

        public bool IsReadOnlyCommunicationId =>
            IsReadOnly((byte)PdoCommunicationIndex.CommunicationObjectId);

        public bool IsRX => this is ReceivePdoCommunicationParameter;

        public bool IsReadOnlyTransmissionType =>
            IsReadOnly((byte)PdoCommunicationIndex.TransmissionType);

        public bool IsReadOnlyEventTimer =>
            IsRX || IsReadOnly((byte)PdoCommunicationIndex.EventTimer);

        public bool IsReadOnlyInhibitTime =>
            IsRX || IsReadOnly((byte)PdoCommunicationIndex.InhibitTime);

        public bool IsReadOnlySyncStart =>
            IsRX || IsReadOnly((byte)PdoCommunicationIndex.SyncStart);

        /// <summary>
        /// Hides the base method for enum arguments and falls back to the default value, so every
        /// …Internal getter sees DefaultValue when nothing is stored.
        /// </summary>
        protected string GetParameterValue(PdoCommunicationIndex index) =>
            GetParameterValueOrDefault((byte)index);

        /// <summary>
        /// The value is written before DataChanged is raised, so listeners read the new value.
        /// </summary>
        protected void SetParameterValue(PdoCommunicationIndex index, ulong value)
        {
            SetParameterValue((byte)index, value);
            DataChanged?.Invoke();
        }

        protected bool HasValue(PdoCommunicationIndex index) =>
            HasValue((byte)index);

        /// <summary>
        /// The comparison with Empty is a reference check; Empty has no entry, so HasValue would
        /// also be false.
        /// </summary>
        public bool HasCommunicationObjectId =>
            this != Empty && HasValue(PdoCommunicationIndex.CommunicationObjectId);

        public bool HasTransmissionType =>
            this != Empty && HasValue(PdoCommunicationIndex.TransmissionType);

        /// <summary>
        /// Receive-type instances report these three sub-entries as absent, whatever the object
        /// dictionary holds.
        /// </summary>
        public bool HasInhibitTime =>
            IsRX ? false : (this != Empty && HasValue(PdoCommunicationIndex.InhibitTime));

        public bool HasSyncStart =>
            IsRX ? false : (this != Empty && HasValue(PdoCommunicationIndex.SyncStart));

        public bool HasEventTimer =>
            IsRX ? false : (this != Empty && HasValue(PdoCommunicationIndex.EventTimer));
    }
    public class TransmitPdoCommunicationParameter : PdoCommunicationParameter
    {
        public TransmitPdoCommunicationParameter(IObjectEntity tpdoCommunicationObject)
            :base(tpdoCommunicationObject)
        {
            // Runs after the base constructor, so Id is already set when an index outside the
            // transmit PDO communication range throws.
            if (!ObjectIdRanges.TpdoCommuncicationParameter.IsInRange(tpdoCommunicationObject.ObjectIndex))
                throw new ArgumentOutOfRangeException("Transmit_PdoCommunicationParameter_ObjectEntries_ObjectID_1800_to_19FF " + tpdoCommunicationObject.ObjectIndex.ToString("X4") + " is out of Range!");
        }
    }
}
