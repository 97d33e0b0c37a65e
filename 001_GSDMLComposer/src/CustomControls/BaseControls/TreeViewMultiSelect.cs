using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    /// <summary>
    /// Tree view whose nodes cannot be selected when its SelectionMode is None.
    /// </summary>
    public class TreeViewMultiSelect : TreeView
    {
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (SelectionMode == SelectionMode.None)
                e.Cancel = true;
            base.OnBeforeSelect(e);
        }
    }
}
