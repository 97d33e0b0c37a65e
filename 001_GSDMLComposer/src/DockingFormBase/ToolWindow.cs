using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DockingFormBase
{
    /// <summary>
    /// Base of the dockable tool windows (toolbox, output, properties, solution explorer).
    /// </summary>
    public class ToolWindow : DockContent
    {
        public ToolWindow()
        {
            HideOnClose = true;
            ShowHint = DockState.DockLeft;
        }
    }
}
