/*
 * Bundles the per-device parameter groups into one object built around a single IDevice. The
 * constructor hands that same device to each group's constructor and takes the PDO configuration
 * from the caller instead of building it. All properties are set only there.
 */
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
    /// <summary>
    /// This class handles all the edits in the general tab
    /// </summary>
    public class DeviceParameter
    {
        public DeviceParameter(IDevice device, PdoConfiguration pdoConfiguration)
        {
            Device = device;
            
            EmergencyParameter = new EmergencyParameter(device);
            GuardingParameter = new GuardingParameter(device);
            MonitoringParameter = new MonitoringParameter(device);
            SyncParameter = new SyncParameter(device);
            TimeStampParameter = new TimeStampParameter(device);
            // This is the only member not built from device, so the caller must supply one that
            // belongs to the same device.
            PdoConfiguration = pdoConfiguration;
            ManufacturerEntries = new ManufacturerEntries(device);
        }


        /// <summary>
        /// Reads through Device.DeviceComissioning on every access, so it keeps no copy and follows
        /// whatever that object holds.
        /// </summary>
        public byte NodeId
        {
            get { return Device.DeviceComissioning.NodeId; }
        }
        public PdoConfiguration PdoConfiguration { get; private set; }
        public IDevice Device { get; private set; }
        public EmergencyParameter EmergencyParameter { get; private set; }
        public GuardingParameter GuardingParameter { get; private set; }
        public MonitoringParameter MonitoringParameter { get; private set; }
        public SyncParameter SyncParameter { get; private set; }
        public TimeStampParameter TimeStampParameter { get; private set; }
        public ManufacturerEntries ManufacturerEntries { get; private set; }
    }
}
