namespace GsdmlComposer.Gui
{
    using DummyForms;
    using GsdmlComposer.Application.Project;
    using GsdmlComposer.Gui.ViewModels;
    using GsdmlComposer.Utilities.Localization;
    using GsdmlComposer.Utilities.Miscellaneous;

    public partial class MainForm
    {
        /// <summary>
        /// Creates the main window for the given (opened and locked) workspace.
        /// </summary>
        /// <param name="parms">Command line arguments (gateway switch -1/-2, project file), may be null.</param>
        /// <param name="ws">The workspace.</param>
        internal MainForm(string[] parms, Workspace ws)
        {
            InitializeComponent();
            // importing EDS files (device library manager) and the solution tree are reached from the View menu
            MenuItemDeviceLibraryManager.Visible = MenuItemSolutionExplorer.Visible = true;
            MenuItemView.DropDownItems.Insert(MenuItemView.DropDownItems.IndexOf(MenuItemOutputWindow) + 1, new System.Windows.Forms.ToolStripMenuItem(Main.menuItemObjectLinkingMatrix, null, menuItemObjectLinkingMatrix_Click));
            MenuItemView.DropDownItems.Insert(MenuItemView.DropDownItems.IndexOf(MenuItemOutputWindow) + 2, new System.Windows.Forms.ToolStripMenuItem(Main.menuItemConsumerProducer, null, menuItemConsumerProducer_Click));

            // The workspace must be known before any window is created.
            _viewModelManager = new ViewModelManager(this) { Workspace = ws };

            _objectLinkingMatrix = new Lazy<DummyObjectLinkingMatrix>(createObjectLinkingMatrix);
            _outputWindow = new Lazy<DummyOutputWindow>(createOutputWindow);
            _propertyWindow = new Lazy<DummyPropertyWindow>(createPropertyWindow);
            _solutionWindow = new Lazy<DummySolutionExplorer>(createSolutionExplorer);
            _toolbox = new Lazy<DummyToolbox>(createToolbox);
            _consumerProducer = new Lazy<DummyConsumerProducer>(createConsumerProducer);
            _networkEditor = new Lazy<DummyNetworkEditor>(createNetworkEditor);
            deserializeDockContent = GetContentFromPersistString;

            args = parms ?? new string[0];
            shouldPersistDockStates = true;

            updateControlTexts();
            updateMenuStrip();
            updateFormText();
        }
    }
}
