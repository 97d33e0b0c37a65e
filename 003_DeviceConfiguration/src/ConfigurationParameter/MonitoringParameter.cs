using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
    /// <summary>
    /// The error control of a device: node guarding, producer and consumer heartbeat.
    /// </summary>
    public class MonitoringParameter
    {
        public MonitoringParameter(IDevice device)
        {
            Guarding = new GuardingParameter(device);
            ProducerHeartbeat = new ProducerHeartbeat(device);
            ConsumerHeartbeat = new ConsumerHeartbeatRecord(device);
        }

        public GuardingParameter Guarding { get; private set; }

        public ProducerHeartbeat ProducerHeartbeat { get; private set; }

        public ConsumerHeartbeatRecord ConsumerHeartbeat { get; private set; }
    }
}
