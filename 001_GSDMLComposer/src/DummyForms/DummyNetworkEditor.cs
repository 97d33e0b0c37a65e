using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.Interfaces;
using GsdmlComposer.Gui.ViewModels;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Document window hosting the network editor of the current project.
    /// </summary>
    public class DummyNetworkEditor : DockContent, IUndoRedoAble
    {
        private NetworkEditorControl networkEditorControl;
        private ViewModelManager _viewModelManager;

        internal DummyNetworkEditor()
        {
            networkEditorControl = new NetworkEditorControl { Dock = DockStyle.Fill, Name = "networkEditorControl" };
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(networkEditorControl);
            Name = "DummyNetworkEditor";
            ShowHint = DockState.Document;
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
                networkEditorControl.ViewModel = _viewModelManager.SolutionViewModel;
            }
        }

        public DejaVu.UndoRedoArea UndoRedoArea
        {
            get { return _viewModelManager == null ? null : _viewModelManager.UndoRedoArea; }
        }

        private void OnViewModelManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SolutionViewModel")
                networkEditorControl.ViewModel = _viewModelManager.SolutionViewModel;
        }
    }
}
