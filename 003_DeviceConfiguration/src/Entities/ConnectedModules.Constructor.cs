namespace GsdmlComposer.DeviceConfiguration.Entities
{
    internal partial class ConnectedModules
    {
        private ConnectedModules()
            : base("ConnectedModules")
        {
        }
    }
}
