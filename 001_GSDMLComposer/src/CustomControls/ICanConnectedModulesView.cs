namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// View of the modules connected to a modular device.
    /// </summary>
    public interface ICanConnectedModulesView
    {
    }
}
