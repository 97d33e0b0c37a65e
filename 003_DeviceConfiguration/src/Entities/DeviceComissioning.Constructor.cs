namespace GsdmlComposer.DeviceConfiguration.Entities
{
    public partial class DeviceComissioning
    {
        private DeviceComissioning()
            : base("DeviceComissioning")
        {
        }
    }
}
