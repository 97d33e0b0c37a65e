using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    public partial class PanelView
    {
        public PanelView(Control control)
            : base(control)
        {
        }
    }
}
