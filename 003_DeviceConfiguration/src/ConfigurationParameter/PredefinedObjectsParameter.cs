using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
    /// <summary>
    /// The predefined objects of a device.
    /// </summary>
    public class PredefinedObjectsParameter
    {
        private readonly IDevice device;

        public PredefinedObjectsParameter(IDevice device)
        {
            this.device = device;
        }
    }
}
