using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Gui.DockingFormBase;
using GsdmlComposer.Gui.ViewModels;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Tool window showing the properties of the object selected in the solution (network or device).
    /// </summary>
    public class DummyPropertyWindow : ToolWindow
    {
        private PropertyGrid propertyGrid;
        private SolutionViewModel _viewModel;
        private ViewModelManager _viewModelManager;

        internal DummyPropertyWindow()
        {
            // categorized, not alphabetical: the properties keep the order their type converter gives (PropertyOrder attributes)
            propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, Name = "propertyGrid", ToolbarVisible = false, PropertySort = PropertySort.Categorized };
            // a value changed in the grid (network settings, device) is a change of the project
            propertyGrid.PropertyValueChanged += (s, e) => ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            SuspendLayout();
            ClientSize = new System.Drawing.Size(280, 400);
            Controls.Add(propertyGrid);
            Name = "DummyPropertyWindow";
            ShowHint = DockState.DockRight;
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
                if (_viewModelManager != null)
                    _viewModelManager.PropertyChanged += OnViewModelManagerPropertyChanged;
            }
        }

        public SolutionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (ReferenceEquals(_viewModel, value))
                    return;
                if (_viewModel != null)
                    _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
                _viewModel = value;
                if (_viewModel != null)
                    _viewModel.PropertyChanged += OnViewModelPropertyChanged;
                propertyGrid.SelectedObject = _viewModel == null ? null : _viewModel.SelectedObject;
            }
        }

        /// <summary>
        /// Hands a pending edit of the grid on to the selected object.
        /// </summary>
        internal void InitiateDataValdidationUpdate()
        {
            ValidateChildren();
            propertyGrid.Refresh();
        }

        private void OnViewModelManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SolutionViewModel" && _viewModel != null)
                ViewModel = _viewModelManager.SolutionViewModel;
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedObject")
                propertyGrid.SelectedObject = _viewModel.SelectedObject;
        }
    }
}
