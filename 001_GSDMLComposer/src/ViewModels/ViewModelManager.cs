#region Imports

using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.Utilities;

using WeifenLuo.WinFormsUI.Docking;

#endregion Imports

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// Handles the lifetime of all distinct <see cref="ViewModelBase"/>s and provides link between them.
    /// </summary>
    public class ViewModelManager : ViewModelBase
    {
        private static ViewModelManager _viewModelManager;

        private readonly DeviceLibraryManager _deviceLibrary;

        private NetworkManager _networkManager;
        private SolutionViewModel _solutionViewModel;
        private SolutionExplorerViewModel _solutionExplorerViewModel;
        private ObjectLinkingViewModel _objectLinkingViewModel;
        private CanProducerConsumerViewModel _canProducerConsumerViewModel;
        private Workspace _workspace;
        private MainForm _mainForm;
        private DeviceLibraryViewModel _deviceLibraryViewModel;

        #region Constructors
        public ViewModelManager(MainForm mainForm)
        {
            // Stored before any view model is built, so GetInstance already returns this manager
            // while InitializeProject runs. A later construction replaces it.
            _viewModelManager = this;
            NetworkManager = new NetworkManager();
            _deviceLibrary = DeviceLibraryManager.Create();
            _mainForm = mainForm;
            // Runs last because the view models are built from the network manager, device library
            // and main form set above.
            InitializeProject();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Initializes all ViewModels example when new project was created or loaded.
        /// </summary>
        private void InitializeProject()
        {
            IxnedexLogger.Trace(null, 1);

            // Created first because the solution explorer and CAN producer consumer view models
            // take it as input. Each call replaces all five view models.
            SolutionViewModel = new SolutionViewModel(NetworkManager)
                                {
                                    MainForm = _mainForm
                                };
            SolutionExplorerViewModel = new SolutionExplorerViewModel(SolutionViewModel);
            DeviceLibraryViewModel = new DeviceLibraryViewModel(_deviceLibrary);
            ObjectLinkingViewModel = new ObjectLinkingViewModel(NetworkManager);
            CanProducerConsumerViewModel = new CanProducerConsumerViewModel(SolutionViewModel);
        }

        #endregion Private Methods

        #region Public method
   
 
        /// <summary>
        /// Gets <see cref="NetworkManager"/>
        /// Each ViewModelManager has it's own NetworkManager
        /// ViewModelManager.NetworkManager = project.NetworkManager when project open or new project is created.
        /// </summary>    
        public NetworkManager NetworkManager
        {
            get { return _networkManager;}
            private set
            {
                _networkManager = value;

            }
        }

        /// <summary>
        /// Gets modelview for the <see cref="Solution"/>.
        /// </summary>
        public SolutionViewModel SolutionViewModel
        {
            get { return _solutionViewModel; }
            private set
            {
                Contract.Assert(value != null);
                // Null is skipped after the assertion, and assigning the same instance raises no
                // change notification.
                if (value == null || ReferenceEquals(value, _solutionViewModel))
                    return;

                _solutionViewModel = value;
               
                // Notify change on neccessary ViewModelBase
                RaisePropertyChanged(() => SolutionViewModel);
            }
        }

        /// <summary>
        /// Gets ModelView for the the solution explorer which presents
        /// all shown devices in a treeview structure.
        /// </summary>
        public SolutionExplorerViewModel SolutionExplorerViewModel
        {
            get { return _solutionExplorerViewModel; }
            private set
            {
                Contract.Assert(value != null);
                if (value == null || ReferenceEquals(value, _solutionExplorerViewModel)) return;
                _solutionExplorerViewModel = value;
                
                RaisePropertyChanged(() => SolutionExplorerViewModel);
            }
        }


        /// <summary>
        /// Gets or sets the object linking.
        /// </summary>
        /// <value>
        /// The object linking.
        /// </value>
        public ObjectLinkingViewModel ObjectLinkingViewModel
        {
            get { return _objectLinkingViewModel; }
            private set
            {
                Contract.Assert(value != null);
                if (!ReferenceEquals(value, _objectLinkingViewModel))
                {
                    _objectLinkingViewModel = value;
                    RaisePropertyChanged(() => ObjectLinkingViewModel);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CAN producer consumer.
        /// </summary>
        /// <value>
        /// The CAN producer consumer.
        /// </value>
        public CanProducerConsumerViewModel CanProducerConsumerViewModel
        {
            get { return _canProducerConsumerViewModel; }
            private set
            {
                Contract.Assert(value != null);
                if (!ReferenceEquals(value, this._canProducerConsumerViewModel))
                {
                    _canProducerConsumerViewModel = value;
                    RaisePropertyChanged(() => CanProducerConsumerViewModel);
                }
            }
        }

        /// <summary>
        /// Gets and sets <see cref="Workspace"/>
        /// </summary>
        public Workspace Workspace
        {
            get { return _workspace; }
            set
            {
                if (value == null) return;
                if (!ReferenceEquals(value, _workspace))
                {
                    _workspace = value;
                    

                    // A workspace without a network manager adopts the current one. A workspace
                    // that already has one replaces this manager's network manager, and all view
                    // models are rebuilt against it.
                    if (_workspace.NetworkManager == null)
                        _workspace.NetworkManager = NetworkManager;
                    else
                    {
                        NetworkManager  = _workspace.NetworkManager;
                        InitializeProject();
                    }

                    // Raised only after the network manager and the view models are in place.
                    RaisePropertyChanged(() => Workspace);

                }
            }
        }

        /// <summary>
        /// Gets or sets the main form.
        /// </summary>
        /// <value>
        /// The main form.
        /// </value>
        public MainForm MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }


        /// <summary>
        /// Gets modelview for the DeviceLibrary.
        /// </summary>
        public DeviceLibraryViewModel DeviceLibraryViewModel
        {
            get { return this._deviceLibraryViewModel; }
            private set
            {
                System.Diagnostics.Debug.Assert(value != null);
                if (ReferenceEquals(value, null) || ReferenceEquals(value, this._deviceLibraryViewModel))
                    return;

                _deviceLibraryViewModel = value;

                // Notify bound controls.
                RaisePropertyChanged(() => DeviceLibraryViewModel);
            }
        }

        /// <summary>
        /// Gets UndoRedoArea from SolutionViewModel.
        /// </summary>
        
        public DejaVu.UndoRedoArea UndoRedoArea
        {
            // Read through the current SolutionViewModel, so after InitializeProject this is the
            // new view model's area.
            get { return SolutionViewModel.UndoRedoArea; }
        }


        public void NewProject()
        {    
            
            // A new project starts with a single group named "Devices". The assignment below goes
            // to the workspace object itself, so the Workspace setter and its rebuild do not run.
            NetworkManager = new NetworkManager(new[] {new Group(0, 0, "Devices")});
            // Assing the networkmanager to the workspace
            _workspace.NetworkManager = NetworkManager;
            // Destroy the UndoRedoArea and recreate it
            UndoRedoArea.Dispose();

            // Must follow the network manager replacement so that the new view models are built on
            // the new network.
            InitializeProject();

            // Reset all factory settings
            Workspace.RetoreDefaultXMLDeviceProfile();
            Workspace.OtherSettings.SetDefaults();
            Workspace.CurrentProjectsSettings.SetDefaults();

            // Select the root of the project
            this.SolutionViewModel.ShowNetworkSettings();

            // Reset ProjectChanged Flag
            this.MainForm.ProjectChanged = false;
        }

        public void LoadProject(string filename)
        {
            ProjectLoader projectLoader = new ProjectLoader();
            // The loaded network manager replaces the current one. It is then set on the workspace
            // object directly, so the rebuild happens only through the explicit InitializeProject
            // call below.
            NetworkManager = projectLoader.Load(filename, this.Workspace);
            _workspace.NetworkManager = NetworkManager;

            // Destroy the UndoRedoArea and recreate it
            UndoRedoArea.Dispose();

            InitializeProject();

            // Select the root of the project
            this.SolutionViewModel.ShowNetworkSettings();

            // Reset ProjectChanged Flag
            this.MainForm.ProjectChanged = false;
        }

        public void SaveProject(string filename)
        {
            ProjectLoader projectSaver = new ProjectLoader {ProjectFile = filename};
            // Both handlers forward to the main form's progress bar.
            projectSaver.ProgressChanged += HandleProgressChanged;
            projectSaver.OperationFinished += HandleOperationFinished;

            // Create a waiting cursor
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // ProjectChanged is reset only if Save returns without throwing. The cursor is
                // restored either way.
                projectSaver.Save(this.NetworkManager, Workspace);

                // Reset ProjectChanged Flag
                this.MainForm.ProjectChanged = false;
            }
            finally
            {
                // Undo
                Cursor.Current = Cursors.Default;
            }
        }

        private void HandleProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _mainForm.UpdateProgressBar(e.ProgressPercentage);
        }
        private void HandleOperationFinished(object sender, EventArgs e)
        {
            // Passes -1 rather than a percentage once the operation has finished.
            _mainForm.UpdateProgressBar(-1);
        }

        public static ViewModelManager GetInstance()
        {
            // Null until a ViewModelManager has been constructed. After that, it is the most
            // recently constructed one.
            return _viewModelManager;

        }


        #endregion public method
    }
}
