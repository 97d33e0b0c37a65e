using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    /// <summary>
    /// The producer heartbeat time (0x1017, ms).
    /// </summary>
    public class ProducerHeartbeat
    {
        private readonly IObjectEntity _object;

        public ProducerHeartbeat(IDevice device)
        {
            _object = device[ObjectIndex];
        }

        public static ushort ObjectIndex => 0x1017;

        public bool Available => _object != null;

        public ushort HeartbeatTime
        {
            get => Available ? _object.GetUInt16() : (ushort)0;
            set
            {
                if (Available)
                    _object.SetValue(value);
            }
        }

        public int Minimum => Available ? (int)_object.GetLowLimitUnsigned() : 0;

        public int Maximum => Available ? (int)_object.GetHighLimitUnsigned() : 0;
    }
}
