/*
 * Shows one panel per tree node. AddView puts a control on a new Panel and stores it in the
 * PanelManager under its node. Selecting a different node asks the manager to show that node's
 * panel.
 */
namespace GsdmlComposer.Gui.ViewModels {
    public class TreeNavigationViewModel   {
        private readonly Helper.PanelManager _panelManager;

        public TreeNavigationViewModel(System.Windows.Forms.Control parent, System.ComponentModel.IContainer container)  {
            _panelManager = new Helper.PanelManager(parent, container);
        }

        private System.Windows.Forms.TreeNode _selectedNode;

        public System.Windows.Forms.TreeNode SelectedNode {
            get => _selectedNode;
            set {
                // Selecting the current node again does nothing, so its panel is not shown a
                // second time.
                if (_selectedNode == value) {
                    return;
                }

                _selectedNode = value;
                ShowView(value);
            }
        }

        public void AddView(System.Windows.Forms.TreeNode index, System.Windows.Forms.Control displayObject) {
            // Each call creates a new panel that holds only displayObject.
            _panelManager[index] = new System.Windows.Forms.Panel();
            _panelManager[index].Controls.Add(displayObject);
        }

        public void ShowView(System.Windows.Forms.TreeNode index) {
            _panelManager.ShowPanel(index);
        }
    }
}
