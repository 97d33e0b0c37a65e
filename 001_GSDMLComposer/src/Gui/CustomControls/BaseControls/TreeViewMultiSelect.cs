using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    /// <summary>
    /// Tree view whose nodes can be selected one (One), several with Ctrl (MultiSimple/MultiExtended) or not at all (None).
    /// </summary>
    public class TreeViewMultiSelect : TreeView
    {
        private readonly List<TreeNode> _selectedNodes = new List<TreeNode>();

        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;

        public IEnumerable<TreeNode> SelectedNodes
        {
            get { return _selectedNodes; }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (SelectionMode == SelectionMode.None)
                e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            bool multi = (SelectionMode == SelectionMode.MultiSimple || SelectionMode == SelectionMode.MultiExtended)
                         && (ModifierKeys & Keys.Control) == Keys.Control;
            if (!multi)
            {
                foreach (TreeNode node in _selectedNodes)
                    Paint(node, false);
                _selectedNodes.Clear();
            }
            if (e.Node != null && !_selectedNodes.Contains(e.Node))
            {
                _selectedNodes.Add(e.Node);
                Paint(e.Node, true);
            }
            base.OnAfterSelect(e);
        }

        private void Paint(TreeNode node, bool selected)
        {
            node.BackColor = selected ? SystemColors.Highlight : BackColor;
            node.ForeColor = selected ? SystemColors.HighlightText : ForeColor;
        }
    }
}
