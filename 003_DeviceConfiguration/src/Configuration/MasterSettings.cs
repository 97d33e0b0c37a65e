using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Configuration
{
    /// <summary>
    /// Pass-through wrapper over IDevice. Every property reads and writes the device directly and
    /// nothing is cached here, so a change is seen by every other holder of the same device.
    /// </summary>
    public class MasterSettings
    {
        private readonly IDevice device;

        /// <summary>
        /// The device is not checked for null, and every accessor dereferences it.
        /// </summary>
        public MasterSettings(IDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// NMT Master Mandatory Slaves ObjectIndex = 0x1F81 ObjectSubIndex = 0x01
        /// </summary>
        public bool SlaveIsMandatory
        {
            get { return device.IsMandatory; }
            set { device.IsMandatory = value; }
        }

        /// <summary>
        /// NMT Master Boot Time (ObjectIndex 0x1F89 ObjectSubIndex 0x02)
        /// </summary>
        public ushort BootDelay
        {
            get { return device.BootDelay; }
            // Any ushort value is accepted. No range check happens in this class, and the same
            // holds for SdoTimeout, SerialToVerify and EmergencyReturnTime.
            set { device.BootDelay = value; }
        }

        /// <summary>
        /// SDO Timeout Value (ObjectIndex 0x1F80 ObjectSubIndex 0x00)
        /// </summary>
        public ushort SdoTimeout
        {
            get { return device.SdoTimeout; }
            set { device.SdoTimeout = value; }
        }

        /// <summary>
        /// Checks if the Device type value in Identity Object (1018 hex) read by the NMT Master is the same as the Device type value in the EDS.
        /// </summary>
        public bool VerifyDeviceType
        {
            get { return device.VerifyDeviceType; }
            set { device.VerifyDeviceType = value; }
        }

        /// <summary>
        /// Checks if the Vendor Id in Identity Object (1018 hex) read by the NMT Master is the same as the Vendor Id in the EDS.
        /// </summary>
        public bool VerifyVendorId
        {
            get { return device.VerifyVendorId; }
            set { device.VerifyVendorId = value; }
        }

        /// <summary>
        /// Checks if the ProdCode in Identity Object (1018 hex) read by the NMT Master is the same as the ProdCode in the EDS.
        /// </summary>
        public bool VerifyProdCode
        {
            get { return device.VerifyProdCode; }
            set { device.VerifyProdCode = value; }
        }

        /// <summary>
        /// Checks if the RevNo in Identity Object (1018 hex) read by the NMT Master is the same as the RevNo in the EDS.
        /// </summary>
        public bool VerifyRevNo
        {
            get { return device.VerifyRevNo; }
            set { device.VerifyRevNo = value; }
        }

        /// <summary>
        /// Checks if the SerialToVerify in Identity Object (1018 hex) read by the NMT Master is the same as the SerialToVerify in the EDS.
        /// </summary>
        public bool VerifySerial
        {
            get { return device.VerifySerial; }
            set { device.VerifySerial = value; }
        }

        /// <summary>
        /// Warn. Device Serial Number
        /// </summary>
        public uint SerialToVerify
        {
            get { return device.SerialToVerify; }
            set { device.SerialToVerify = value; }
        }

        /// <summary>
        /// Return Time for EMCY Object
        /// </summary>
        public byte EmergencyReturnTime
        {
            get { return device.EmergencyReturnTime; }
            set { device.EmergencyReturnTime = value; }
        }

        /// <summary>
        /// Active Alarm Configuration
        /// </summary>
        public bool AlarmDisabled
        {
            // The sense is inverted: true turns the feature off. The same goes for EmcyDisabled,
            // NodeStateValidationDisabled and RxPdoValidationDisabled, unlike the Verify* and
            // Enable* flags, where true turns a check on.
            get { return device.AlarmDisabled; }
            set { device.AlarmDisabled = value; }
        }

        /// <summary>
        /// Disable Emergency Handling
        /// </summary>
        public bool EmcyDisabled
        {
            get { return device.EmcyDisabled; }
            set { device.EmcyDisabled = value; }
        }
        /// <summary>
        /// If this flags is set, the standard heartbeat consumer is not set to the default values
        /// (Monitoring time = 0 corresponds to disabled, Node state validation is disabled),
        /// so in such a case the master could not check, if the node is in preoperational state before
        /// sending configuration, because the node doesn’t send a bootup message. 
        /// </summary>
        public bool EnableHeartbeatConsumer
        {
            get { return device.EnableHeartbeatConsumer; }
            set { device.EnableHeartbeatConsumer = value; }
        }

        /// <summary>
        /// Node Statevalidation disabled
        /// </summary>
        public bool NodeStateValidationDisabled
        {
            get { return device.NodeStateValidationDisabled; }
            set { device.NodeStateValidationDisabled = value; }
        }

        /// <summary>
        /// Rx PDO Validation disabled
        /// </summary>
        public bool RxPdoValidationDisabled
        {
            get { return device.RxPdoValidationDisabled; }
            set { device.RxPdoValidationDisabled = value; }
        }
    }
}
