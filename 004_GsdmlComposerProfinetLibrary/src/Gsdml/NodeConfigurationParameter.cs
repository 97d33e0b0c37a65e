/*
 * Wraps the node settings of a parameter record as typed properties that a grid can edit. The base
 * class binds the node address, heartbeat, guarding, SYNC and boot-delay entries, and
 * CanOpenManagerParameter derives from it. NodeConfigurationParameter adds device-side switches,
 * SDO timeout, emergency CAN ID and return time. Each constructor runs its base first, which sets
 * up ConstData and the TextId lookup, and then binds its own entries. Every property passes
 * straight through to one entry, except EmergencyReturnTime, which stores its value offset by one.
 */
using System.ComponentModel;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.Utilities.LocalizationHelper.PropertyGrid;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    [PropertyWrapperDefaultTypeGlobalization]
    [TypeConverter(typeof(GlobalizationTypeConverter))]
    public class NodeConfigurationParameterBase : ParameterRecordDataBase
    {
        /// <summary>
        /// Each field is bound once in the constructor from the Ref whose TextId is the prefix plus
        /// the field name.
        /// </summary>
        private readonly RefEntryUnsigned8 _networkId;
        private readonly RefEntryUnsigned8 _nodeId;
        private readonly RefEntryUnsigned16 _producerHeartbeatTime;
        private readonly RefEntryUnsigned16 _consumerHeartbeatTime;
        private readonly RefEntryUnsigned16 _guardTime;
        private readonly RefEntryUnsigned8 _lifeTimeFactor;
        private readonly RefEntryUnsigned32 _synchronousWindowLength;
        private readonly RefEntryUnsigned32 _communicationCyclePeriod;
        private readonly RefEntryUnsigned8 _syncCounter;
        private readonly RefEntryUnsigned16 _bootDelay;

        /// <summary>
        /// Each name used here may match at most one Ref, compared without regard to case, because
        /// the single-match lookup throws on duplicates. A missing Ref gives null to the entry
        /// constructor.
        /// </summary>
        public NodeConfigurationParameterBase(ParameterRecordDataT record) : base(record)
        {
            _networkId = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "NetworkId"), ConstData);
            _nodeId = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "NodeId"), ConstData);
            _producerHeartbeatTime = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "ProducerHeartbeatTime"), ConstData);
            _consumerHeartbeatTime = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "ConsumerHeartbeatTime"), ConstData);
            _guardTime = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "GuardTime"), ConstData);
            _lifeTimeFactor = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "LifeTimeFactor"), ConstData);
            _synchronousWindowLength = new RefEntryUnsigned32(GetRefFromTextId(RecordStructure + "SynchronousWindowLength"), ConstData);
            _communicationCyclePeriod = new RefEntryUnsigned32(GetRefFromTextId(RecordStructure + "CommunicationCyclePeriod"), ConstData);
            _syncCounter = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "SyncCounter"), ConstData);
            _bootDelay = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "BootDelay"), ConstData);
        }

        /// <summary>
        /// ReadOnly and Browsable(false) keep this property out of the grid, but code can still set
        /// it through the setter.
        /// </summary>
        [PropertyOrder(20)]
        [ReadOnly(true)]
        [Browsable(false)]
        public byte NetworkId
        {
            get { return _networkId.Value; }
            set { _networkId.Value = value; }
        }

        /// <summary>
        /// No range check is made, so the setter stores any byte from 0 to 255.
        /// </summary>
        [PropertyOrder(30)]
        [Description(
            "The CANopen device address of CANopen-PN.\n\nDie CANopen Geräte-Adresse des CANopen-PN.")]
        public byte NodeId
        {
            get { return _nodeId.Value; }
            set { _nodeId.Value = value; }
        }

        /// <summary>
        /// Order numbers 55 and 56 slot the heartbeat times between the derived class's
        /// ConfigureHeartbeat (50) and ConfigureNodeguarding (60).
        /// </summary>
        [PropertyOrder(55)]
        [Description(
            "The interval (in ms),in which the CANopen Manager generates the heartbeat messages. ('0' to disable, also used as a template for new devices)\n\nDas Intervall (in ms), mit dem der CANopen-Manager Heartbeat-Nachrichten generiert. ('0' zum Deaktivieren, auch als Vorlage für neue CANopen Devices)")]
        public ushort ProducerHeartbeatTime
        {
            get { return _producerHeartbeatTime.Value; }
            set { _producerHeartbeatTime.Value = value; }
        }

        [PropertyOrder(56)]
        [Description(
            "The interval (in ms), in which the devices, configured as heartbeat producers, expect the heartbeat messages. (Also used as a template for new devices.)\n\nDas Intervall (in ms), mit dem Heartbeat-Nachrichten von den als Heartbeat Producer konfigurierten CANopen Devices erwartet werden. (Auch als Vorlage für neue CANopen Devices.)")]
        public ushort ConsumerHeartbeatTime
        {
            get { return _consumerHeartbeatTime.Value; }
            set { _consumerHeartbeatTime.Value = value; }
        }

        /// <summary>
        /// This value pairs with LifeTimeFactor. For example, GuardTime 100 with a factor of 3
        /// gives the 300 ms lifetime the description speaks of. The class stores both values and
        /// computes nothing from them.
        /// </summary>
        [PropertyOrder(65)]
        [Description(
            "The NMT-Master transmits the Guarding-Requests to the CANopen-PN(/2) with this interval (in ms). Only together with LifeTimeFactor. (Also used as a template for new devices.)\n\nDas Intervall (in ms), mit dem der NMT-Master Guarding-Requests an das CANopen-PN(/2) sendet. Nur zusammen mit LifeTimeFactor. (Auch als Vorlage für neue CANopen Devices.)")]
        public ushort GuardTime
        {
            get { return _guardTime.Value; }
            set { _guardTime.Value = value; }
        }

        /// <summary>
        /// Order 66 places this factor directly after GuardTime (65).
        /// </summary>
        [PropertyOrder(66)]
        [Description(
            "The GuardTime multiplied by this factor results in the Node Lifetime. (Also used as a template for new devices.)\n\nDie Guard-Zeit (GuardTime) multipliziert mit diesem Wert ergibt die Node Lifetime. (Auch als Vorlage für neue CANopen Devices.)")]
        public byte LifeTimeFactor
        {
            get { return _lifeTimeFactor.Value; }
            set { _lifeTimeFactor.Value = value; }
        }

        [PropertyOrder(76)]
        [Description("Currently not evaluated\n\nZ.z. nicht ausgewertet")]
        public uint SynchronousWindowLength
        {
            get { return _synchronousWindowLength.Value; }
            set { _synchronousWindowLength.Value = value; }
        }

        /// <summary>
        /// Order 75 places this property before SynchronousWindowLength (76), even though it is
        /// declared after it. The value is in microseconds, unlike the millisecond times above.
        /// </summary>
        [PropertyOrder(75)]
        [Description(
            "In this period (in µs) the CANopen-PN generates SYNC messages. ('0' to disable)\n\nDas Intervall (in µs) mit dem das CANopen-PN SYNC-Nachrichten generiert. ('0' zum Deaktivieren)")]
        public uint CommunicationCyclePeriod
        {
            get { return _communicationCyclePeriod.Value; }
            set { _communicationCyclePeriod.Value = value; }
        }

        [PropertyOrder(78)]
        [Description("Currently not evaluated\n\nZ.z. nicht ausgewertet")]
        public byte SyncCounter
        {
            get { return _syncCounter.Value; }
            set { _syncCounter.Value = value; }
        }

        /// <summary>
        /// Order 120 equals that of the derived class's PNCompatibilityMode.
        /// </summary>
        [PropertyOrder(120)]
        [Description(
            "The period (in ms), the manager waits after the NMT Reset Communication command, before it continues with the boot process of the devices.\n\nDie Zeit (in ms), die der Manager nach dem NMT Reset Communication-Kommando wartet, bevor er den Boot-Prozess der CANopen Devices fortfährt.")]
        public ushort BootDelay
        {
            get { return _bootDelay.Value; }
            set { _bootDelay.Value = value; }
        }
    }

    /// <summary>
    /// Adds per-device settings. Unlike the base, its properties carry no PropertyOrder or
    /// Description attributes.
    /// </summary>
    [PropertyWrapperDefaultTypeGlobalization]
    [TypeConverter(typeof(GlobalizationTypeConverter))]
    public class NodeConfigurationParameter : NodeConfigurationParameterBase
    {
        private readonly RefEntryBit _mandatorySlave;
        private readonly RefEntryUnsigned16 _sdoTimeOut;
        private readonly RefEntryUnsigned32 _emergencyCobId;
        private readonly RefEntryBit _alarmDisabled;
        private readonly RefEntryBit _emcyDisabled;
        private readonly RefEntryBit _nodeStateValidationDisabled;
        private readonly RefEntryBit _rxPdoValidationDisabled;
        private readonly RefEntryUnsigned8 _emergencyReturnTime;
        private readonly RefEntryBit _enableHeartbeatConsumer;

        public NodeConfigurationParameter(ParameterRecordDataT record) : base(record)
        {
            _mandatorySlave = new RefEntryBit(GetRefFromTextId(RecordStructure + "MandatorySlave"), ConstData);
            _sdoTimeOut = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "SdoTimeOut"), ConstData);
            // The TextId is spelled EmergencyCobID. The lookup ignores case, so any casing of that
            // name in the record matches.
            _emergencyCobId = new RefEntryUnsigned32(GetRefFromTextId(RecordStructure + "EmergencyCobID"), ConstData);
            _alarmDisabled = new RefEntryBit(GetRefFromTextId(RecordStructure + "AlarmDisabled"), ConstData);
            _emcyDisabled = new RefEntryBit(GetRefFromTextId(RecordStructure + "EmcyDisabled"), ConstData);
            _nodeStateValidationDisabled = new RefEntryBit(GetRefFromTextId(RecordStructure + "NodeStateValidationDisabled"), ConstData);
            _rxPdoValidationDisabled = new RefEntryBit(GetRefFromTextId(RecordStructure + "RxPdoValidationDisabled"), ConstData);
            _emergencyReturnTime = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "EmergencyReturnTime"), ConstData);
            _enableHeartbeatConsumer = new RefEntryBit(GetRefFromTextId(RecordStructure + "EnableHeartbeatConsumer"), ConstData);
        }

        public bool MandatorySlave
        {
            get { return _mandatorySlave.Value; }
            set { _mandatorySlave.Value = value; }
        }

        public ushort SdoTimeOut
        {
            get { return _sdoTimeOut.Value; }
            set { _sdoTimeOut.Value = value; }
        }

        public uint EmergencyCobID
        {
            get { return _emergencyCobId.Value; }
            set { _emergencyCobId.Value = value; }
        }

        /// <summary>
        /// The stored byte is the value plus one. For example, setting 10 stores 11, and reading it
        /// back returns 10.
        /// </summary>
        public byte EmergencyReturnTime
        {
            get
            {
                // A stored 0 reads as 0, the same as a stored 1. A record holding 0 therefore
                // round-trips to 1 after one get and set.
                if (_emergencyReturnTime.Value == 0)
                    return 0;
                return (byte) (_emergencyReturnTime.Value - 1);
            }
            set
            {
                // Clamping keeps value + 1 within a byte. In an unchecked context, 255 + 1 would
                // cast to 0. After clamping, setting 255 stores 255 and reads back 254.
                if (value > 254)
                    value = 254;
                _emergencyReturnTime.Value = (byte) (value + 1);
            }
        }

        public bool AlarmDisabled
        {
            get { return _alarmDisabled.Value; }
            set { _alarmDisabled.Value = value; }
        }

        public bool EmcyDisabled
        {
            get { return _emcyDisabled.Value; }
            set { _emcyDisabled.Value = value; }
        }

        public bool NodeStateValidationDisabled
        {
            get { return _nodeStateValidationDisabled.Value; }
            set { _nodeStateValidationDisabled.Value = value; }
        }

        public bool RxPdoValidationDisabled
        {
            get { return _rxPdoValidationDisabled.Value; }
            set { _rxPdoValidationDisabled.Value = value; }
        }

        public bool EnableHeartbeatConsumer
        {
            get { return _enableHeartbeatConsumer.Value; }
            set { _enableHeartbeatConsumer.Value = value; }
        }
    }
}
