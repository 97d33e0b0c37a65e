/*
 * Looks up a device's name, hardware version and software version objects at fixed object indices,
 * once, when constructed. A null reference for any of them counts as not available. The string
 * properties then return an empty string instead of reading ParameterValue. Available is true when
 * at least one of the three was found.
 */
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    public class ManufacturerEntries
    {
        private readonly IObjectEntity deviceNameObject;
        private readonly IObjectEntity hardwareVersionObject;
        private readonly IObjectEntity softwareVersionObject;


        /// <summary>
        /// The device indexer is queried only here, since the fields are readonly, so the objects
        /// found stay fixed for the life of this instance.
        /// </summary>
        public ManufacturerEntries(IDevice device)
        {
            deviceNameObject = device[ManufacturerDeviceNameObjectIndex];
            hardwareVersionObject = device[ManufacturerHardwareVersionObjectIndex];
            softwareVersionObject = device[ManufacturerSoftwareVersionObjectIndex];
        }


        public static ushort ManufacturerDeviceNameObjectIndex
        {
            get { return 0x1008; }
        }
        public static ushort ManufacturerSoftwareVersionObjectIndex
        {
            get { return 0x100A; }
        }
        public static ushort ManufacturerHardwareVersionObjectIndex
        {
            get { return 0x1009; }
        }


        public bool Available
        {
            get { return DeviceNameAvailable || HardwareVersionAvailable || SoftwareVersionAvailable; }
        }
        public bool DeviceNameAvailable
        {
            get { return deviceNameObject != null; }
        }
        public bool HardwareVersionAvailable
        {
            get { return hardwareVersionObject != null; }
        }
        public bool SoftwareVersionAvailable
        {
            get { return softwareVersionObject != null; }
        }

        public string DeviceName
        {
            // An absent object and an empty ParameterValue both give an empty string; check
            // DeviceNameAvailable to tell them apart.
            get { return DeviceNameAvailable ? deviceNameObject.ParameterValue : string.Empty; }
        }
        public string SoftwareVersion
        {
            get { return SoftwareVersionAvailable ? softwareVersionObject.ParameterValue : string.Empty; }
        }
        public string HardwareVersion
        {
            get { return HardwareVersionAvailable ? hardwareVersionObject.ParameterValue : string.Empty; }
        }
    }
}
