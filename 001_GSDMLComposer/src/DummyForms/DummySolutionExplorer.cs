using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Gui.DockingFormBase;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Localization;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Tool window showing groups and devices of the project as a tree.
    /// </summary>
    public class DummySolutionExplorer : ToolWindow
    {
        private TreeView treeView;
        private ViewModelManager _viewModelManager;
        private SolutionExplorerViewModel _viewModel;

        internal DummySolutionExplorer()
        {
            treeView = new TreeView { Dock = DockStyle.Fill, Name = "treeView", LabelEdit = true, HideSelection = false };
            treeView.AfterSelect += (s, e) => { if (_viewModel != null) _viewModel.SelectedNode = e.Node; };
            treeView.NodeMouseDoubleClick += (s, e) => { if (_viewModel != null) _viewModel.OnNodeDoubleClick(e); };
            treeView.AfterLabelEdit += OnAfterLabelEdit;
            SuspendLayout();
            ClientSize = new System.Drawing.Size(220, 400);
            Controls.Add(treeView);
            Name = "DummySolutionExplorer";
            TabText = Text = Main.menuItemSolutionExplorer.Replace("&", "");
            ResumeLayout(false);
        }

        public ViewModelManager ViewModelManager
        {
            get { return _viewModelManager; }
            set
            {
                if (_viewModelManager != null)
                    _viewModelManager.PropertyChanged -= OnViewModelManagerPropertyChanged;
                _viewModelManager = value;
                if (_viewModelManager == null)
                    return;
                _viewModelManager.PropertyChanged += OnViewModelManagerPropertyChanged;
                UseViewModel(_viewModelManager.SolutionExplorerViewModel);
            }
        }

        private void UseViewModel(SolutionExplorerViewModel viewModel)
        {
            if (_viewModel != null)
                _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
            _viewModel = viewModel;
            if (_viewModel != null)
                _viewModel.PropertyChanged += OnViewModelPropertyChanged;
            RefreshTree();
        }

        private void RefreshTree()
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            if (_viewModel != null)
                foreach (TreeNode node in _viewModel.TreeContent)
                    treeView.Nodes.Add(node);
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        // the node keeps the text its binding gives (e.g. "name, (node id)"), not the text typed in
        private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (_viewModel != null && e.Label != null)
                _viewModel.OnNodeLabelEdit(e);
            e.CancelEdit = true;
        }

        private void OnViewModelManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SolutionExplorerViewModel")
                UseViewModel(_viewModelManager.SolutionExplorerViewModel);
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TreeContent")
                RefreshTree();
        }
    }
}
