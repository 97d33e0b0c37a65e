using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    /// <summary>
    /// Panel that paints without flicker (network editor canvas).
    /// </summary>
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }
    }
}
