namespace GsdmlComposer.Gui
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using WeifenLuo.WinFormsUI.Docking;
    using DejaVu;
    using DummyForms;
    using GsdmlComposer.Utilities;
    using GsdmlComposer.Utilities.Localization;
    using GsdmlComposer.Gui.ViewModels;
    using GsdmlComposer.Application.Project;
    using GsdmlComposer.DeviceConfiguration.Interfaces;
    using Properties;
    using Application = System.Windows.Forms.Application;
    using GsdmlComposer.Application;

    public partial class MainForm : Form
    {
        #region Designer Fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        private readonly DeserializeDockContent deserializeDockContent;
        private readonly GsdmlComposer.Utilities.Miscellaneous.Lazy<DummyObjectLinkingMatrix> _objectLinkingMatrix;
        private readonly GsdmlComposer.Utilities.Miscellaneous.Lazy<DummyOutputWindow> _outputWindow;
        private readonly GsdmlComposer.Utilities.Miscellaneous.Lazy<DummyPropertyWindow> _propertyWindow;
        private readonly GsdmlComposer.Utilities.Miscellaneous.Lazy<DummySolutionExplorer> _solutionWindow;
        private readonly GsdmlComposer.Utilities.Miscellaneous.Lazy<DummyToolbox> _toolbox;
        private readonly GsdmlComposer.Utilities.Miscellaneous.Lazy<DummyConsumerProducer> _consumerProducer;
        private readonly ViewModelManager _viewModelManager;
        private bool shouldPersistDockStates = false;
        private GsdmlComposer.Utilities.Miscellaneous.Lazy<DummyNetworkEditor> _networkEditor;
        private DummyDeviceLibraryManager _deviceLibraryManager;
        private readonly string[] args = Environment.GetCommandLineArgs().Skip(1).ToArray();
        private string projectFileName;
        private bool projectChanged;
        private string openProjectAfterStartupFileName;
        private WorkspaceBase.WorkspaceModes mOpenWithPN1;
        private string newProcessArgs;
        private bool busloadLoadToolStripMenuItem;
        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DockPanelSkin dockPanelSkin1 = new DockPanelSkin();
            AutoHideStripSkin autoHideStripSkin1 = new AutoHideStripSkin();
            DockPanelGradient dockPanelGradient1 = new DockPanelGradient();
            TabGradient tabGradient1 = new TabGradient();
            DockPaneStripSkin dockPaneStripSkin1 = new DockPaneStripSkin();
            DockPaneStripGradient dockPaneStripGradient1 = new DockPaneStripGradient();
            TabGradient tabGradient2 = new TabGradient();
            DockPanelGradient dockPanelGradient2 = new DockPanelGradient();
            TabGradient tabGradient3 = new TabGradient();
            DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new DockPaneStripToolWindowGradient();
            TabGradient tabGradient4 = new TabGradient();
            TabGradient tabGradient5 = new TabGradient();
            DockPanelGradient dockPanelGradient3 = new DockPanelGradient();
            TabGradient tabGradient6 = new TabGradient();
            TabGradient tabGradient7 = new TabGradient();
            components = new System.ComponentModel.Container();
            statusStrip = new System.Windows.Forms.StatusStrip();
            progressBar = new System.Windows.Forms.ToolStripProgressBar();
            statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            toolStatusBusLoadLabel = new System.Windows.Forms.ToolStripStatusLabel();
            toolStatusBusLoadValue = new System.Windows.Forms.ToolStripStatusLabel();
            toolStatusGatewayTypeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            contextMenuStripRotation = new System.Windows.Forms.ContextMenuStrip(components);
            debugRedoButton = new System.Windows.Forms.ToolStripSplitButton();
            debugUndoButton = new System.Windows.Forms.ToolStripSplitButton();
            menuStrip = new System.Windows.Forms.MenuStrip();
            MenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            contextMenu_New_NW = new System.Windows.Forms.ToolStripMenuItem();
            menuItemOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemSaveProject = new System.Windows.Forms.ToolStripMenuItem();
            menuItemSaveProjectAs = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            menuItemSwapGateway = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            MenuItemExportDCF = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemExportGSDML = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemOpenExportDir = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemView = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemNetworkEditor = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemSolutionExplorer = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemPropertyWindow = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemDeviceLibrary = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemOutputWindow = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemDeviceLibraryManager = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            MenuItemClosetabs = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemClosecurrenttab = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            MenuItemToolbar = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemStatusbar = new System.Windows.Forms.ToolStripMenuItem();
            menuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            menuProjectSettings = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            menuLockLayout = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            menuLanguages = new System.Windows.Forms.ToolStripMenuItem();
            menuItem_Language_EN = new System.Windows.Forms.ToolStripMenuItem();
            menuItem_Language_DE = new System.Windows.Forms.ToolStripMenuItem();
            menuGSDML = new System.Windows.Forms.ToolStripMenuItem();
            menuItemGSDMLFilenameTime = new System.Windows.Forms.ToolStripMenuItem();
            NeueMenuWindow = new System.Windows.Forms.ToolStripMenuItem();
            HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemShowPage = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            MenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            toolBar = new System.Windows.Forms.ToolStrip();
            toolBarButtonNewProject = new System.Windows.Forms.ToolStripButton();
            toolBarButtonOpenProject = new System.Windows.Forms.ToolStripButton();
            toolBarButtonSaveProject = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            toolBarButtonNetworkEditor = new System.Windows.Forms.ToolStripButton();
            toolBarButtonSolutionExplorer = new System.Windows.Forms.ToolStripButton();
            toolBarButtonPropertyWindow = new System.Windows.Forms.ToolStripButton();
            toolBarButtonDeviceLib = new System.Windows.Forms.ToolStripButton();
            toolBarButtonOutputWindow = new System.Windows.Forms.ToolStripButton();
            toolBarButtonExport_Gsdml = new System.Windows.Forms.ToolStripButton();
            toolBarButtonExport_DCF = new System.Windows.Forms.ToolStripButton();
            toolBarButtonOpenProjectFolder = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3_gsdml = new System.Windows.Forms.ToolStripSeparator();
            toolBarButtonDeviceLibraryManager = new System.Windows.Forms.ToolStripButton();
            toolBarButtonSwap1_2 = new System.Windows.Forms.ToolStripButton();
            toolPanelRight = new System.Windows.Forms.ToolStripPanel();
            dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            debugUpdateWindowTitle = new System.Windows.Forms.Timer(components);
            statusStrip.SuspendLayout();
            menuStrip.SuspendLayout();
            toolBar.SuspendLayout();
            toolPanelRight.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { progressBar, statusLabel, toolStatusBusLoadLabel, toolStatusBusLoadValue, toolStatusGatewayTypeLabel });
            statusStrip.Location = new System.Drawing.Point(0, 729);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(1335, 24);
            statusStrip.TabIndex = 4;
            // 
            // progressBar
            // 
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(200, 18);
            // 
            // statusLabel
            // 
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(826, 19);
            statusLabel.Spring = true;
            statusLabel.Text = "toolStatusLabel1";
            // 
            // toolStatusBusLoadLabel
            // 
            toolStatusBusLoadLabel.AutoSize = false;
            toolStatusBusLoadLabel.BorderSides = ToolStripStatusLabelBorderSides.Left;
            toolStatusBusLoadLabel.Name = "toolStatusBusLoadLabel";
            toolStatusBusLoadLabel.Size = new System.Drawing.Size(120, 19);
            toolStatusBusLoadLabel.Text = "toolBusLoadLabel";
            toolStatusBusLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStatusBusLoadValue
            // 
            toolStatusBusLoadValue.AutoSize = false;
            toolStatusBusLoadValue.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            toolStatusBusLoadValue.Name = "toolStatusBusLoadValue";
            toolStatusBusLoadValue.Size = new System.Drawing.Size(42, 19);
            toolStatusBusLoadValue.Text = "---%";
            toolStatusBusLoadValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStatusGatewayTypeLabel
            // 
            toolStatusGatewayTypeLabel.AutoSize = false;
            toolStatusGatewayTypeLabel.BorderSides = ToolStripStatusLabelBorderSides.Left;
            toolStatusGatewayTypeLabel.Name = "toolStatusGatewayTypeLabel";
            toolStatusGatewayTypeLabel.Size = new System.Drawing.Size(120, 19);
            toolStatusGatewayTypeLabel.Text = "Gateway";
            // 
            // contextMenuStripRotation
            // 
            contextMenuStripRotation.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            contextMenuStripRotation.Name = "contextMenuStripRotation";
            contextMenuStripRotation.OwnerItem = debugUndoButton;
            contextMenuStripRotation.Size = new System.Drawing.Size(61, 4);
            contextMenuStripRotation.MouseMove += contextMenuStripMouseOver;
            // 
            // debugRedoButton
            // 
            debugRedoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            debugRedoButton.DropDown = contextMenuStripRotation;
            debugRedoButton.Image = Properties.Resources.bug;
            debugRedoButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            debugRedoButton.Name = "debugRedoButton";
            debugRedoButton.Size = new System.Drawing.Size(32, 22);
            debugRedoButton.Text = "Redo";
            debugRedoButton.ToolTipText = "Redo";
            debugRedoButton.Visible = false;
            debugRedoButton.ButtonClick += OnUndoButtonClicked;
            debugRedoButton.DropDownOpening += OnRedoButtonMenuPopUp;
            // 
            // debugUndoButton
            // 
            debugUndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            debugUndoButton.DropDown = contextMenuStripRotation;
            debugUndoButton.Image = Properties.Resources.bug;
            debugUndoButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            debugUndoButton.Name = "debugUndoButton";
            debugUndoButton.Size = new System.Drawing.Size(32, 22);
            debugUndoButton.Text = "Undo";
            debugUndoButton.ToolTipText = "Undo";
            debugUndoButton.Visible = false;
            debugUndoButton.ButtonClick += OnRedoButtonClicked;
            debugUndoButton.DropDownOpening += OnUndoButtonMenuPopUp;
            // 
            // menuStrip
            // 
            menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { MenuItemFile, MenuItemView, menuItemSettings, NeueMenuWindow, HelpToolStripMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.MdiWindowListItem = NeueMenuWindow;
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(1335, 24);
            menuStrip.TabIndex = 8;
            // 
            // MenuItemFile
            // 
            MenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { contextMenu_New_NW, menuItemOpenProject, MenuItemSaveProject, menuItemSaveProjectAs, toolStripSeparator31, menuItemSwapGateway, toolStripSeparator1, MenuItemExportDCF, MenuItemExportGSDML, MenuItemOpenExportDir, toolStripSeparator2, MenuItemExit });
            MenuItemFile.Name = "MenuItemFile";
            MenuItemFile.Size = new System.Drawing.Size(37, 20);
            MenuItemFile.Text = "File";
            MenuItemView.DropDownOpening += OnMenuOpening_Window;
            // 
            // contextMenu_New_NW
            // 
            contextMenu_New_NW.Image = Properties.Resources.page_white;
            contextMenu_New_NW.Name = "contextMenu_New_NW";
            contextMenu_New_NW.ShortcutKeys = Keys.Control | Keys.N;
            contextMenu_New_NW.Size = new System.Drawing.Size(233, 22);
            contextMenu_New_NW.Text = "New";
            contextMenu_New_NW.Click += OnMenuItemClick_New;
            // 
            // menuItemOpenProject
            // 
            menuItemOpenProject.Image = Properties.Resources.folder_page;
            menuItemOpenProject.Name = "menuItemOpenProject";
            menuItemOpenProject.ShortcutKeys = Keys.Control | Keys.O;
            menuItemOpenProject.Size = new System.Drawing.Size(233, 22);
            menuItemOpenProject.Text = "Open";
            menuItemOpenProject.Click += OnMenuItemClick_Open;
            // 
            // MenuItemSaveProject
            // 
            MenuItemSaveProject.Enabled = false;
            MenuItemSaveProject.Image = Properties.Resources.disk;
            MenuItemSaveProject.Name = "MenuItemSaveProject";
            MenuItemSaveProject.ShortcutKeys = Keys.Control | Keys.S;
            MenuItemSaveProject.Size = new System.Drawing.Size(233, 22);
            MenuItemSaveProject.Text = "Save";
            MenuItemSaveProject.Click += MenuItemSaveProject_Click;
            // 
            // menuItemSaveProjectAs
            // 
            menuItemSaveProjectAs.Image = Properties.Resources.saveAs;
            menuItemSaveProjectAs.Name = "menuItemSaveProjectAs";
            menuItemSaveProjectAs.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
            menuItemSaveProjectAs.Size = new System.Drawing.Size(233, 22);
            menuItemSaveProjectAs.Text = "Save As...";
            menuItemSaveProjectAs.Click += menuItemSaveProjectAs_Click;
            // 
            // toolStripSeparator31
            // 
            toolStripSeparator31.Name = "toolStripSeparator31";
            toolStripSeparator31.Size = new System.Drawing.Size(230, 6);
            // 
            // menuItemSwapGateway
            // 
            menuItemSwapGateway.Name = "menuItemSwapGateway";
            menuItemSwapGateway.Size = new System.Drawing.Size(233, 22);
            menuItemSwapGateway.Text = "Swap PN 1.0 - PN 2.0";
            menuItemSwapGateway.Click += menuItemSwapGateway_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // MenuItemExportDCF
            // 
            MenuItemExportDCF.Image = Properties.Resources.application_go;
            MenuItemExportDCF.Name = "MenuItemExportDCF";
            MenuItemExportDCF.Size = new System.Drawing.Size(233, 22);
            MenuItemExportDCF.Text = "Export DCF";
            MenuItemExportDCF.Click += menuItemDCFExport_Click;
            // 
            // MenuItemExportGSDML
            // 
            MenuItemExportGSDML.Image = Properties.Resources.application_go;
            MenuItemExportGSDML.Name = "MenuItemExportGSDML";
            MenuItemExportGSDML.ShortcutKeys = Keys.F8;
            MenuItemExportGSDML.Size = new System.Drawing.Size(233, 22);
            MenuItemExportGSDML.Text = "Export GSDML";
            MenuItemExportGSDML.Click += MenuItemExportGSDML_Click;
            // 
            // MenuItemOpenExportDir
            // 
            MenuItemOpenExportDir.Image = Properties.Resources.folder;
            MenuItemOpenExportDir.Name = "MenuItemOpenExportDir";
            MenuItemOpenExportDir.ShortcutKeys = Keys.F9;
            MenuItemOpenExportDir.Size = new System.Drawing.Size(233, 22);
            MenuItemOpenExportDir.Text = "Open result directory";
            MenuItemOpenExportDir.Click += menuItemOpenExportFolder_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // MenuItemExit
            // 
            MenuItemExit.Image = Properties.Resources.door_in;
            MenuItemExit.Name = "MenuItemExit";
            MenuItemExit.Size = new System.Drawing.Size(233, 22);
            MenuItemExit.Text = "Exit";
            MenuItemExit.Click += HandleMenuItemCloseApplicationClick;
            // 
            // MenuItemView
            // 
            MenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MenuItemNetworkEditor, MenuItemSolutionExplorer, MenuItemPropertyWindow, MenuItemDeviceLibrary, MenuItemOutputWindow, MenuItemDeviceLibraryManager, toolStripSeparator3, MenuItemClosetabs, MenuItemClosecurrenttab, toolStripSeparator4, MenuItemToolbar, MenuItemStatusbar });
            MenuItemView.MergeIndex = 1;
            MenuItemView.Name = "MenuItemView";
            MenuItemView.Size = new System.Drawing.Size(44, 20);
            MenuItemView.Text = "View";
            // 
            // MenuItemNetworkEditor
            // 
            MenuItemNetworkEditor.Image = Properties.Resources.chart_organisation;
            MenuItemNetworkEditor.Name = "MenuItemNetworkEditor";
            MenuItemNetworkEditor.ShortcutKeys = Keys.F12;
            MenuItemNetworkEditor.Size = new System.Drawing.Size(232, 22);
            MenuItemNetworkEditor.Text = "Network editor";
            MenuItemNetworkEditor.Click += menuItemNetworkEditor_Click;
            // 
            // MenuItemSolutionExplorer
            // 
            MenuItemSolutionExplorer.Name = "MenuItemSolutionExplorer";
            MenuItemSolutionExplorer.Size = new System.Drawing.Size(232, 22);
            MenuItemSolutionExplorer.Text = "Solution explorer";
            MenuItemSolutionExplorer.Visible = false;
            MenuItemSolutionExplorer.Click += MenuItemSolutionExplorer_Click;
            // 
            // MenuItemPropertyWindow
            // 
            MenuItemPropertyWindow.Image = Properties.Resources.page_white_wrench;
            MenuItemPropertyWindow.Name = "MenuItemPropertyWindow";
            MenuItemPropertyWindow.Size = new System.Drawing.Size(232, 22);
            MenuItemPropertyWindow.Text = "Property window";
            MenuItemPropertyWindow.Click += menuItemPropertyWindow_Click;
            // 
            // MenuItemDeviceLibrary
            // 
            MenuItemDeviceLibrary.Image = Properties.Resources.application_form;
            MenuItemDeviceLibrary.Name = "MenuItemDeviceLibrary";
            MenuItemDeviceLibrary.Size = new System.Drawing.Size(232, 22);
            MenuItemDeviceLibrary.Text = "Device library";
            MenuItemDeviceLibrary.Click += menuItemToolbox_Click;
            // 
            // MenuItemOutputWindow
            // 
            MenuItemOutputWindow.Image = Properties.Resources.table;
            MenuItemOutputWindow.Name = "MenuItemOutputWindow";
            MenuItemOutputWindow.Size = new System.Drawing.Size(232, 22);
            MenuItemOutputWindow.Text = "Output";
            MenuItemOutputWindow.Click += menuItemOutputWindowForm_Click;
            // 
            // MenuItemDeviceLibraryManager
            // 
            MenuItemDeviceLibraryManager.Image = Properties.Resources.wrench_orange;
            MenuItemDeviceLibraryManager.Name = "MenuItemDeviceLibraryManager";
            MenuItemDeviceLibraryManager.Size = new System.Drawing.Size(232, 22);
            MenuItemDeviceLibraryManager.Text = "Device library manager";
            MenuItemDeviceLibraryManager.Visible = false;
            MenuItemDeviceLibraryManager.Click += toolBarButtonDeviceLibraryManager_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(229, 6);
            // 
            // MenuItemClosetabs
            // 
            MenuItemClosetabs.Image = Properties.Resources.tab_delete;
            MenuItemClosetabs.Name = "MenuItemClosetabs";
            MenuItemClosetabs.Size = new System.Drawing.Size(232, 22);
            MenuItemClosetabs.Text = "Close all tabs";
            MenuItemClosetabs.Click += OnMenuItemClosetabsClick;
            // 
            // MenuItemClosecurrenttab
            // 
            MenuItemClosecurrenttab.Image = Properties.Resources.tab_delete;
            MenuItemClosecurrenttab.Name = "MenuItemClosecurrenttab";
            MenuItemClosecurrenttab.ShortcutKeys = Keys.Control | Keys.W;
            MenuItemClosecurrenttab.Size = new System.Drawing.Size(232, 22);
            MenuItemClosecurrenttab.Text = "Close current";
            MenuItemClosecurrenttab.Click += OnMenuItemClosecurrenttabClick;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(229, 6);
            toolStripSeparator4.Visible = false;
            // 
            // MenuItemToolbar
            // 
            MenuItemToolbar.Checked = true;
            MenuItemToolbar.CheckState = CheckState.Checked;
            MenuItemToolbar.Name = "MenuItemToolbar";
            MenuItemToolbar.Size = new System.Drawing.Size(232, 22);
            MenuItemToolbar.Text = "Toolbar";
            MenuItemToolbar.Visible = false;
            MenuItemToolbar.Click += MenuItemToolbar_Click;
            // 
            // MenuItemStatusbar
            // 
            MenuItemStatusbar.Checked = true;
            MenuItemStatusbar.CheckState = CheckState.Checked;
            MenuItemStatusbar.Name = "MenuItemStatusbar";
            MenuItemStatusbar.Size = new System.Drawing.Size(232, 22);
            MenuItemStatusbar.Text = "Statusbar";
            MenuItemStatusbar.Visible = false;
            MenuItemStatusbar.Click += MenuItemStatusbar_Click;
            // 
            // menuItemSettings
            // 
            menuItemSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menuProjectSettings, toolStripSeparator5, menuLockLayout, toolStripSeparator6, menuLanguages, menuGSDML });
            menuItemSettings.MergeIndex = 2;
            menuItemSettings.Name = "menuItemSettings";
            menuItemSettings.Size = new System.Drawing.Size(61, 20);
            menuItemSettings.Text = "Settings";
            menuItemSettings.DropDownOpening += menuItemSettings_DropDownOpening;
            // 
            // menuProjectSettings
            // 
            menuProjectSettings.Name = "menuProjectSettings";
            menuProjectSettings.Size = new System.Drawing.Size(155, 22);
            menuProjectSettings.Text = "Project settings";
            menuProjectSettings.Click += menuProjectSettings_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(152, 6);
            // 
            // menuLockLayout
            // 
            menuLockLayout.Name = "menuLockLayout";
            menuLockLayout.Size = new System.Drawing.Size(155, 22);
            menuLockLayout.Text = "Lock Layout";
            menuLockLayout.Click += menuItemLockLayout_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(152, 6);
            // 
            // menuLanguages
            // 
            menuLanguages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItem_Language_EN, menuItem_Language_DE });
            menuLanguages.Name = "menuLanguages";
            menuLanguages.Size = new System.Drawing.Size(155, 22);
            menuLanguages.Text = "Languages";
            // 
            // menuItem_Language_EN
            // 
            menuItem_Language_EN.Name = "menuItem_Language_EN";
            menuItem_Language_EN.Size = new System.Drawing.Size(117, 22);
            menuItem_Language_EN.Text = "English";
            menuItem_Language_EN.Click += menuItem_Language_EN_Click;
            // 
            // menuItem_Language_DE
            // 
            menuItem_Language_DE.Name = "menuItem_Language_DE";
            menuItem_Language_DE.Size = new System.Drawing.Size(117, 22);
            menuItem_Language_DE.Text = "Deutsch";
            menuItem_Language_DE.Click += menuItem_Language_DE_Click;
            // 
            // menuGSDML
            // 
            menuGSDML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemGSDMLFilenameTime });
            menuGSDML.Name = "menuGSDML";
            menuGSDML.Size = new System.Drawing.Size(155, 22);
            menuGSDML.Text = "GSDML";
            // 
            // menuItemGSDMLFilenameTime
            // 
            menuItemGSDMLFilenameTime.Name = "menuItemGSDMLFilenameTime";
            menuItemGSDMLFilenameTime.Size = new System.Drawing.Size(175, 22);
            menuItemGSDMLFilenameTime.Text = "(file name)_(time)";
            menuItemGSDMLFilenameTime.Click += menuItemGSDMLFilenameTime_Click;
            // 
            // NeueMenuWindow
            // 
            NeueMenuWindow.MergeIndex = 2;
            NeueMenuWindow.Name = "NeueMenuWindow";
            NeueMenuWindow.Size = new System.Drawing.Size(63, 20);
            NeueMenuWindow.Text = "Window";
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MenuItemHelp, MenuItemShowPage, toolStripSeparator8, MenuItemAbout });
            HelpToolStripMenuItem.MergeIndex = 3;
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            HelpToolStripMenuItem.Text = "Help";
            // 
            // MenuItemHelp
            // 
            MenuItemHelp.Image = Properties.Resources.help;
            MenuItemHelp.Name = "MenuItemHelp";
            MenuItemHelp.Size = new System.Drawing.Size(158, 22);
            MenuItemHelp.Text = "Show manual";
            MenuItemHelp.Click += openUserManualOnlineToolStripMenuItem_Click;
            // 
            // MenuItemShowPage
            // 
            MenuItemShowPage.Image = Properties.Resources.information;
            MenuItemShowPage.Name = "MenuItemShowPage";
            MenuItemShowPage.Size = new System.Drawing.Size(158, 22);
            MenuItemShowPage.Text = "Show web page";
            MenuItemShowPage.Click += menuItemManualShowPage_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(155, 6);
            // 
            // MenuItemAbout
            // 
            MenuItemAbout.Image = Properties.Resources.information;
            MenuItemAbout.Name = "MenuItemAbout";
            MenuItemAbout.ShortcutKeys = Keys.Shift | Keys.F1;
            MenuItemAbout.Size = new System.Drawing.Size(158, 22);
            MenuItemAbout.Text = "About";
            MenuItemAbout.Click += menuItemAbout_Click;
            // 
            // toolBar
            // 
            toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolBarButtonNewProject, toolBarButtonOpenProject, toolBarButtonSaveProject, toolStripSeparator7, debugRedoButton, debugUndoButton, toolBarButtonNetworkEditor, toolBarButtonSolutionExplorer, toolBarButtonPropertyWindow, toolBarButtonDeviceLib, toolBarButtonOutputWindow, toolBarButtonExport_Gsdml, toolBarButtonExport_DCF, toolBarButtonOpenProjectFolder, toolStripSeparator3_gsdml, toolBarButtonDeviceLibraryManager, toolBarButtonSwap1_2 });
            toolBar.Location = new System.Drawing.Point(0, 24);
            toolBar.Name = "toolBar";
            toolBar.Size = new System.Drawing.Size(1335, 25);
            toolBar.Stretch = true;
            toolBar.TabIndex = 9;
            // 
            // toolBarButtonNewProject
            // 
            toolBarButtonNewProject.Image = Properties.Resources.page_white;
            toolBarButtonNewProject.Name = "toolBarButtonNewProject";
            toolBarButtonNewProject.Size = new System.Drawing.Size(23, 22);
            toolBarButtonNewProject.ToolTipText = "New";
            toolBarButtonNewProject.Click += OnMenuItemClick_New;
            // 
            // toolBarButtonOpenProject
            // 
            toolBarButtonOpenProject.Image = Properties.Resources.folder_page;
            toolBarButtonOpenProject.Name = "toolBarButtonOpenProject";
            toolBarButtonOpenProject.Size = new System.Drawing.Size(23, 22);
            toolBarButtonOpenProject.ToolTipText = "Open project";
            toolBarButtonOpenProject.Click += OnMenuItemClick_Open;
            // 
            // toolBarButtonSaveProject
            // 
            toolBarButtonSaveProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarButtonSaveProject.Enabled = false;
            toolBarButtonSaveProject.Image = Properties.Resources.disk;
            toolBarButtonSaveProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarButtonSaveProject.Name = "toolBarButtonSaveProject";
            toolBarButtonSaveProject.Size = new System.Drawing.Size(23, 22);
            toolBarButtonSaveProject.Text = "toolStripButton1";
            toolBarButtonSaveProject.ToolTipText = "Save Project";
            toolBarButtonSaveProject.Click += MenuItemSaveProject_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.ForeColor = System.Drawing.Color.FromArgb(130, 145, 160);
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarButtonNetworkEditor
            // 
            toolBarButtonNetworkEditor.Image = Properties.Resources.chart_organisation;
            toolBarButtonNetworkEditor.Name = "toolBarButtonNetworkEditor";
            toolBarButtonNetworkEditor.Size = new System.Drawing.Size(23, 22);
            toolBarButtonNetworkEditor.ToolTipText = "Network editor";
            toolBarButtonNetworkEditor.Visible = false;
            toolBarButtonNetworkEditor.Click += menuItemNetworkEditor_Click;
            // 
            // toolBarButtonSolutionExplorer
            // 
            toolBarButtonSolutionExplorer.Image = Properties.Resources.bug;
            toolBarButtonSolutionExplorer.Name = "toolBarButtonSolutionExplorer";
            toolBarButtonSolutionExplorer.Size = new System.Drawing.Size(23, 22);
            toolBarButtonSolutionExplorer.ToolTipText = "Solution explorer";
            toolBarButtonSolutionExplorer.Visible = false;
            toolBarButtonSolutionExplorer.Click += MenuItemSolutionExplorer_Click;
            // 
            // toolBarButtonPropertyWindow
            // 
            toolBarButtonPropertyWindow.Image = Properties.Resources.bug;
            toolBarButtonPropertyWindow.Name = "toolBarButtonPropertyWindow";
            toolBarButtonPropertyWindow.Size = new System.Drawing.Size(23, 22);
            toolBarButtonPropertyWindow.ToolTipText = "PropertyEditor";
            toolBarButtonPropertyWindow.Visible = false;
            toolBarButtonPropertyWindow.Click += menuItemPropertyWindow_Click;
            // 
            // toolBarButtonDeviceLib
            // 
            toolBarButtonDeviceLib.Image = Properties.Resources.application_form;
            toolBarButtonDeviceLib.Name = "toolBarButtonDeviceLib";
            toolBarButtonDeviceLib.Size = new System.Drawing.Size(23, 22);
            toolBarButtonDeviceLib.ToolTipText = "Device library";
            toolBarButtonDeviceLib.Visible = false;
            toolBarButtonDeviceLib.Click += menuItemToolbox_Click;
            // 
            // toolBarButtonOutputWindow
            // 
            toolBarButtonOutputWindow.Image = Properties.Resources.table;
            toolBarButtonOutputWindow.Name = "toolBarButtonOutputWindow";
            toolBarButtonOutputWindow.Size = new System.Drawing.Size(23, 22);
            toolBarButtonOutputWindow.ToolTipText = "Output";
            toolBarButtonOutputWindow.Visible = false;
            toolBarButtonOutputWindow.Click += menuItemOutputWindowForm_Click;
            // 
            // toolBarButtonExport_Gsdml
            // 
            toolBarButtonExport_Gsdml.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarButtonExport_Gsdml.Image = Properties.Resources.application_go;
            toolBarButtonExport_Gsdml.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarButtonExport_Gsdml.Name = "toolBarButtonExport_GSDML";
            toolBarButtonExport_Gsdml.Size = new System.Drawing.Size(23, 22);
            toolBarButtonExport_Gsdml.Text = "toolStripButton2";
            toolBarButtonExport_Gsdml.Click += MenuItemExportGSDML_Click;
            // 
            // toolBarButtonExport_DCF
            // 
            toolBarButtonExport_DCF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarButtonExport_DCF.Image = Properties.Resources.application_go;
            toolBarButtonExport_DCF.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarButtonExport_DCF.Name = "toolBarButtonExport_DCF";
            toolBarButtonExport_DCF.Size = new System.Drawing.Size(23, 22);
            toolBarButtonExport_DCF.Text = "toolStripButton1";
            toolBarButtonExport_DCF.Visible = false;
            toolBarButtonExport_DCF.Click += menuItemDCFExport_Click;
            // 
            // toolBarButtonOpenProjectFolder
            // 
            toolBarButtonOpenProjectFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarButtonOpenProjectFolder.Image = Properties.Resources.folder;
            toolBarButtonOpenProjectFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarButtonOpenProjectFolder.Name = "toolBarButtonOpenProjectFolder";
            toolBarButtonOpenProjectFolder.Size = new System.Drawing.Size(23, 22);
            toolBarButtonOpenProjectFolder.Text = "toolStripButton1";
            toolBarButtonOpenProjectFolder.Click += menuItemOpenExportFolder_Click;
            // 
            // toolStripSeparator3_gsdml
            // 
            toolStripSeparator3_gsdml.Name = "toolStripSeparator3_gsdml";
            toolStripSeparator3_gsdml.Size = new System.Drawing.Size(6, 25);
            toolStripSeparator3_gsdml.Visible = false;
            // 
            // toolBarButtonDeviceLibraryManager
            // 
            toolBarButtonDeviceLibraryManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarButtonDeviceLibraryManager.Image = Properties.Resources.wrench_orange;
            toolBarButtonDeviceLibraryManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarButtonDeviceLibraryManager.Name = "toolBarButtonDeviceLibraryManager";
            toolBarButtonDeviceLibraryManager.Size = new System.Drawing.Size(23, 22);
            toolBarButtonDeviceLibraryManager.Text = "toolStripButton1";
            toolBarButtonDeviceLibraryManager.ToolTipText = "Device library manager";
            toolBarButtonDeviceLibraryManager.Visible = false;
            toolBarButtonDeviceLibraryManager.Click += toolBarButtonDeviceLibraryManager_Click;
            // 
            // toolBarButtonSwap1_2
            // 
            toolBarButtonSwap1_2.Image = (System.Drawing.Image)resources.GetObject("toolBarButtonSwap1_2.Image");
            toolBarButtonSwap1_2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarButtonSwap1_2.Name = "toolBarButtonSwap1_2";
            toolBarButtonSwap1_2.Size = new System.Drawing.Size(104, 22);
            toolBarButtonSwap1_2.Text = "Swap 1.0 - 2.0";
            toolBarButtonSwap1_2.ToolTipText = "Swap PN 1.0 - PN 2.0";
            toolBarButtonSwap1_2.Visible = false;
            toolBarButtonSwap1_2.Click += toolBarButtonCheckParameterData_Click;
            // 
            // toolPanelRight
            // 
            toolPanelRight.Controls.Add(menuStrip);
            toolPanelRight.Dock = System.Windows.Forms.DockStyle.Top;
            toolPanelRight.Location = new System.Drawing.Point(0, 0);
            toolPanelRight.Name = "toolPanelRight";
            toolPanelRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            toolPanelRight.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolPanelRight.RowMargin = new System.Windows.Forms.Padding(0);
            toolPanelRight.Size = new System.Drawing.Size(1335, 24);
            // 
            // dockPanel
            // 
            dockPanel.ActiveAutoHideContent = null;
            dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            dockPanel.DockBackColor = System.Drawing.SystemColors.Control;
            dockPanel.DockBottomPortion = 200D;
            dockPanel.DockLeftPortion = 200D;
            dockPanel.DockRightPortion = 385D;
            dockPanel.DockTopPortion = 150D;
            dockPanel.Location = new System.Drawing.Point(0, 49);
            dockPanel.Margin = new System.Windows.Forms.Padding(0);
            dockPanel.Name = "dockPanel";
            dockPanel.RightToLeftLayout = true;
            dockPanel.ShowDocumentIcon = true;
            dockPanel.Size = new System.Drawing.Size(1335, 680);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("Segoe UI", 8.25F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.Color.FromArgb(205, 210, 225);
            tabGradient2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient2.StartColor = System.Drawing.Color.FromArgb(240, 210, 130);
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.ButtonFace;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.ButtonFace;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.Color.FromArgb(195, 170, 100);
            tabGradient3.StartColor = System.Drawing.Color.FromArgb(195, 170, 100);
            tabGradient3.TextColor = System.Drawing.Color.White;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("Segoe UI", 8.25F);
            tabGradient4.EndColor = System.Drawing.Color.FromArgb(255, 230, 165);
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.Color.FloralWhite;
            tabGradient4.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.Color.FromArgb(255, 230, 165);
            tabGradient5.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient5.StartColor = System.Drawing.Color.FloralWhite;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.Color.FromArgb(45, 60, 90);
            dockPanelGradient3.StartColor = System.Drawing.Color.FromArgb(45, 60, 90);
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.Color.FromArgb(70, 90, 120);
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.Color.FromArgb(70, 90, 120);
            tabGradient6.TextColor = System.Drawing.Color.White;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            dockPanel.Skin = dockPanelSkin1;
            dockPanel.TabIndex = 0;
            dockPanel.ActiveDocumentChanged += OnActiveDocumentChanged;
            dockPanel.ContentAdded += OnContentAdded;
            dockPanel.ContentRemoved += OnContentRemoved;
            // 
            // debugUpdateWindowTitle
            // 
            debugUpdateWindowTitle.Interval = 500;
            debugUpdateWindowTitle.Tick += debugUpdateWindowTitle_Tick;
            // 
            // MainForm
            // 
            ClientSize = new System.Drawing.Size(1335, 753);
            Controls.Add(dockPanel);
            Controls.Add(toolBar);
            Controls.Add(toolPanelRight);
            Controls.Add(statusStrip);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            KeyPreview = true;
            Name = "MainForm";
            Text = "MainForm";
            WindowState = FormWindowState.Maximized;
            Closing += OnMainFormClosing;
            FormClosing += OnMainForm_Closing;
            Load += Form1_load;
            Shown += Form1_Show;
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            toolPanelRight.ResumeLayout(false);
            toolPanelRight.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Private Fields
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRotation;
        private System.Windows.Forms.ToolStripSplitButton debugRedoButton;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton toolBarButtonNewProject;
        private System.Windows.Forms.ToolStripButton toolBarButtonOpenProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSplitButton debugUndoButton;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem MenuItemView;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNetworkEditor;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSolutionExplorer;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPropertyWindow;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDeviceLibrary;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOutputWindow;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClosetabs;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClosecurrenttab;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemToolbar;
        private System.Windows.Forms.ToolStripMenuItem MenuItemStatusbar;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem NeueMenuWindow;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemShowPage;
        private System.Windows.Forms.ToolStripPanel toolPanelRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolBarButtonSaveProject;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDeviceLibraryManager;
        private System.Windows.Forms.ToolStripButton toolBarButtonDeviceLibraryManager;
        private System.Windows.Forms.ToolStripButton toolBarButtonSwap1_2;
        private ToolStripProgressBar progressBar;
        private ToolStripMenuItem contextMenu_New_NW;
        private ToolStripMenuItem menuItemSaveProjectAs;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem menuItemSwapGateway;
        private ToolStripMenuItem menuProjectSettings;
        private ToolStripMenuItem menuItemSettings;
        private ToolStripMenuItem menuLockLayout;
        private ToolStripMenuItem menuLanguages;
        private ToolStripMenuItem menuItem_Language_EN;
        private ToolStripMenuItem menuItem_Language_DE;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel toolStatusBusLoadLabel;
        private ToolStripStatusLabel toolStatusBusLoadValue;
        private ToolStripStatusLabel toolStatusGatewayTypeLabel;
        private Timer debugUpdateWindowTitle;
        private ToolStripMenuItem menuGSDML;
        private ToolStripMenuItem menuItemGSDMLFilenameTime;
        private ToolStripButton toolBarButtonExport_Gsdml;
        private ToolStripButton toolBarButtonExport_DCF;
        private ToolStripButton toolBarButtonOpenProjectFolder;
        private ToolStripMenuItem MenuItemOpenExportDir;
        private ToolStripMenuItem menuItemOpenProject;
        private ToolStripMenuItem MenuItemSaveProject;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolBarButtonNetworkEditor;
        private ToolStripButton toolBarButtonSolutionExplorer;
        private ToolStripButton toolBarButtonPropertyWindow;
        private ToolStripButton toolBarButtonDeviceLib;
        private ToolStripButton toolBarButtonOutputWindow;
        private ToolStripSeparator toolStripSeparator3_gsdml;
        private ToolStripMenuItem MenuItemExportGSDML;
        private ToolStripMenuItem MenuItemExportDCF;
        #endregion

        internal bool ProjectChanged
        {
            get { return projectChanged; }
            set
            {
                if (value)
                {
                    debugUpdateWindowTitle.Enabled = false;
                    debugUpdateWindowTitle.Enabled = true;
                }

                if (projectChanged == value)
                    return;
                projectChanged = value;
                toolBarButtonSaveProject.Enabled = projectChanged;
                MenuItemSaveProject.Enabled = projectChanged;
                updateFormText();
            }
        }

        private void updateFormText()
        {
            Text = $"{ProjectName}{(projectChanged ? " *" : "")} - {Main.winTitle_Main} V{Application.ProductVersion}";
        }

        internal string ProjectFileName
        {
            get { return projectFileName; }
            set { projectFileName = value; updateFormText(); }
        }

        internal string ProjectName
        {
            get { return string.IsNullOrEmpty(projectFileName) ? Main.newProjectName : Path.GetFileNameWithoutExtension(projectFileName); }
        }

        private DummyObjectLinkingMatrix ObjectLinkingMatrix
        {
            get { return _objectLinkingMatrix.Value; }
        }

        private DummyOutputWindow OutputWindow
        {
            get
            {
                return _outputWindow.Value;
            }
        }

        private DummyPropertyWindow PropertyWindow
        {
            get
            {
                return _propertyWindow.Value;
            }
        }

        private DummySolutionExplorer SolutionWindow
        {
            get
            {
                return _solutionWindow.Value;
            }
        }

        private DummyToolbox Toolbox
        {
            get
            {
                return _toolbox.Value;
            }
        }

        private DummyConsumerProducer ConsumerProducer
        {
            get
            {
                return _consumerProducer.Value;
            }
        }

        private DummyNetworkEditor NetworkEditor
        {
            get
            {
                return _networkEditor.Value;
            }
        }

        internal WeifenLuo.WinFormsUI.Docking.DockPanel MainFormDockPanel
        {
            get { return dockPanel; }
        }

        private void toolBarButtonDeviceLibraryManager_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            if (_deviceLibraryManager == null || _deviceLibraryManager.IsDisposed)
                _deviceLibraryManager = new DummyDeviceLibraryManager
                {
                    ViewModel = _viewModelManager.DeviceLibraryViewModel,
                    HideOnClose = false,
                    TabText = Main.deviceLibManager,
                    Text = Main.deviceLibManager
                };
            _deviceLibraryManager.Show(dockPanel);
        }

        private void HandleMenuItemCloseApplicationClick(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            Close();
        }

        private void menuItemConsumerProducer_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            ConsumerProducer.Show(dockPanel);
        }

        private void MenuItemSolutionExplorer_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            SolutionWindow.Show(dockPanel);
        }

        internal void menuItemPropertyWindow_Click(object sender, EventArgs e)
        {
            PropertyWindow.Show(dockPanel);
        }

        internal void menuItemToolbox_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            Toolbox.Show(dockPanel);
        }

        private void menuItemOutputWindowForm_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            OutputWindow.Show(dockPanel);
        }

        private void menuItemObjectLinkingMatrix_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            ObjectLinkingMatrix.Show(dockPanel);
        }

        internal void RestartOnDemand()
        {
            if (newProcessArgs != null)
            {
                Process.Start(Assembly.GetExecutingAssembly().Location, newProcessArgs);
            }
        }

        private void SwapGateway()
        {
            if (this.IsDisposed)
                return;
            InitiateDataValdidationUpdate();
            if (ProjectChanged)
            {
                DialogResult result = MessageBox.Show(Main.questionMessage_SaveProjectFirst, Main.questionMessage_Caption,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
                else if (result == DialogResult.Yes)
                    if (!SaveProjectImpl(false))
                        return;
            }
            ProjectChanged = false;
            this.Close();
            newProcessArgs = (IsPN2() ? "-1" : "-2") + " " + (ProjectFileName != null ? "\"" + ProjectFileName + "\"" : string.Empty);
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            using (AboutDialog dialog = new AboutDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void OnMenuItemClick_New(object sender, EventArgs e)
        {
            if (this.IsDisposed)
                return;

            InitiateDataValdidationUpdate();
            if (ProjectChanged)
            {
                DialogResult result = MessageBox.Show(Main.questionMessage_SaveProjectFirst, Main.questionMessage_Caption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
                else if (result == DialogResult.Yes)
                    if (!SaveProjectImpl(false))
                        return;
            }
            ProjectFileName = null;

            closeWindows();

            _viewModelManager.NewProject();

            menuItemNetworkEditor_Click(null, null);

            if (sender != null)
            {
                debugUpdateWindowTitle.Stop();
                toolStatusBusLoadLabel.Text = string.Empty;
                busloadLoadToolStripMenuItem = false;
                toolStatusBusLoadValue.Text = string.Empty;
                toolStatusBusLoadValue.BackColor = SystemColors.Control;
            }
        }

        private DummyNetworkEditor createNetworkEditor()
        {
            _solutionWindow.Value.ViewModelManager = _viewModelManager;
            _propertyWindow.Value.ViewModel = _viewModelManager.SolutionViewModel;

            DummyNetworkEditor netEditor = new DummyNetworkEditor
            {
                HideOnClose = true,
                CloseButton = false,
                CloseButtonVisible = false,
                ViewModelManager = _viewModelManager,
                TabText = Main.networkEditor,
                Text = Main.networkEditor
            };
            return netEditor;
        }

        /// <summary>
        /// Add the given dock content using the right command
        /// </summary>
        /// <param name="dockContent">Dock content to display</param>
        internal void ShowDockContent(DockContent dockContent)
        {
            IxnedexLogger.Trace();
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                dockContent.Show();
            }
            else
                dockContent.Show(dockPanel);
        }

        internal DummyDeviceConfig CreateDummyDeviceConfig(GroupItemViewModel model)
        {
            DummyDeviceConfig toolWindow;
            {
                IxnedexLogger.Trace();
                if (model == null) return null;

                toolWindow = new DummyDeviceConfig
                {
                    GroupItemViewModel = model
                };
            }

            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                toolWindow.MdiParent = this;
                toolWindow.Show();
            }
            else
                toolWindow.Show(dockPanel);

            return toolWindow;
        }

        private void OnMenuOpening_Window(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            IxnedexLogger.Trace();
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                MenuItemClosecurrenttab.Enabled = MenuItemClosetabs.Enabled = (ActiveMdiChild != null);
            }
            else
            {
                MenuItemClosecurrenttab.Enabled = (dockPanel.ActiveDocument != null);
                MenuItemClosetabs.Enabled = dockPanel.DocumentsCount > 0;
            }
        }

        private void OnMenuItemClosecurrenttabClick(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                ActiveMdiChild.Close();
            }
            else if (dockPanel.ActiveDocument != null
              && dockPanel.ActiveDocument.DockHandler.CloseButton)
            {
                if (dockPanel.ActiveDocument.DockHandler.HideOnClose)
                    dockPanel.ActiveDocument.DockHandler.Hide();
                else
                    dockPanel.ActiveDocument.DockHandler.Close();
            }
        }

        private void OnMenuItemClosetabsClick(object sender, EventArgs e)
        {
            closeWindows();
        }

        private void closeWindows()
        {
            if (IsDisposed)
                return;
            IxnedexLogger.Trace();

            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                foreach (Form form in this.MdiChildren)
                    form.Close();
            }
            else
            {
                for (int i = dockPanel.Contents.Count - 1; i >= 0; i--)
                {
                    IDockContent content = dockPanel.Contents[i];

                    if (content is DummyNetworkEditor)
                        continue;
                    if (content is DummyToolbox)
                        continue;
                    if (content is DummyOutputWindow)
                        continue;
                    if (content is DummyPropertyWindow)
                        continue;
                    if (content is DummySolutionExplorer)
                        continue;
                    if (content.DockHandler.HideOnClose)
                    {
                        content.DockHandler.Hide();
                        continue;
                    }
                    content.DockHandler.Close();
                }
            }
        }

        private void InitiateDataValdidationUpdate()
        {
            for (int i = dockPanel.Contents.Count - 1; i >= 0; i--)
            {
                IDockContent content = dockPanel.Contents[i];
                if (content is DummyDeviceConfig)
                {
                    ((content as DummyDeviceConfig)).InitiateDataValdidationUpdate();
                }
            }
            PropertyWindow.InitiateDataValdidationUpdate();
        }

        private IDockContent GetContentFromPersistString(string persistString)
        {
            string[] parsedStrings = persistString.Split(new char[] { ',' });
            string typeName = parsedStrings[0];
            IDockContent content;

            if (typeName == typeof(DummySolutionExplorer).ToString())
            {
                content = SolutionWindow;
            }
            else if (typeName == typeof(DummyPropertyWindow).ToString())
            {
                content = PropertyWindow;
            }
            else if (typeName == typeof(DummyToolbox).ToString())
            {
                content = Toolbox;
            }
            else if (typeName == typeof(DummyOutputWindow).ToString())
            {
                if (parsedStrings.Length > 1)
                    OutputWindow.ixnedexLoggerUserControl1.LoadSettings(parsedStrings[1]);
                content = OutputWindow;
            }
            else if (typeName == typeof(DummyNetworkEditor).ToString())
            {
                content = NetworkEditor;
            }
            else
            {
                content = null;
            }
            return content;
        }

        private string getSettingsFile(bool createDirectory)
        {
            string applicationDataFolderPath = MySettings.AppDataDirectory;
            if (createDirectory && !Directory.Exists(applicationDataFolderPath))
            {
                try
                {
                    Directory.CreateDirectory(applicationDataFolderPath);
                }
                catch
                {
                }
            }

            return Path.Combine(applicationDataFolderPath, "DockPanel.config");
        }

        private void Form1_load(object sender, EventArgs e)
        {
            if (this.IsDisposed)
                return;
            IxnedexLogger.Trace();
            string configFile = getSettingsFile(false);
            bool isPropertyHidden = false, isToolboxHidden = false, isOutputHidden = false;
            if (File.Exists(configFile))
            {
                try
                {
                    dockPanel.LoadFromXml(configFile, deserializeDockContent);
                    isPropertyHidden = PropertyWindow.IsHidden;
                    isToolboxHidden = Toolbox.IsHidden;
                    isOutputHidden = OutputWindow.IsHidden;
                }
                catch
                {
                    try
                    {
                        File.Delete(configFile);
                    }
                    catch (Exception)
                    {
                    }
                    MessageBox.Show("Layout corrupt. Use default.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
            }
            dockPanel.AllowEndUserDocking = !MySettings.LockDockLayout;

            menuItemPropertyWindow_Click(null, null);

            menuItemNetworkEditor_Click(null, null);

            menuItemToolbox_Click(null, null);

            menuItemOutputWindowForm_Click(null, null);

            if (isPropertyHidden)
            {
                PropertyWindow.Hide();
            }
            if (isToolboxHidden)
            {
                Toolbox.Hide();
            }
            if (isOutputHidden)
            {
                OutputWindow.Hide();
            }

            if (args != null)
            {
                foreach (var currentArg in args)
                {
                    if (currentArg.StartsWith("-1") || currentArg.StartsWith("-2"))
                    {
                        if (currentArg.Contains("-2"))
                            mOpenWithPN1 = WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice;
                        else if (currentArg.Contains("-1"))
                            mOpenWithPN1 = WorkspaceBase.WorkspaceModes.wmProfinetIO;
                    }
                    else
                    {
                        try
                        {
                            FileInfo fi = new FileInfo(currentArg);
                            if (fi.Exists)
                                openProjectAfterStartupFileName = fi.FullName;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private void OnMainFormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                IxnedexLogger.Trace();
                if (shouldPersistDockStates)
                {
                    string configFile = getSettingsFile(true);
                    try
                    {
                        dockPanel.SaveAsXml(configFile);
                    }
                    catch
                    {
                    }
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }
        }

        private void MenuItemToolbar_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            toolBar.Visible = MenuItemToolbar.Checked = !MenuItemToolbar.Checked;
        }

        private void MenuItemStatusbar_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            (statusStrip).Visible = MenuItemStatusbar.Checked = !MenuItemStatusbar.Checked;
        }

        private void menuItemSettings_DropDownOpening(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            menuLockLayout.Checked = !dockPanel.AllowEndUserDocking;
        }

        private void menuItemLockLayout_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            dockPanel.AllowEndUserDocking = !dockPanel.AllowEndUserDocking;
            MySettings.LockDockLayout = !dockPanel.AllowEndUserDocking;
            MySettings.Save();
        }

        private void MenuItemExportGSDML_Click(object sender, EventArgs e)
        {
            InitiateDataValdidationUpdate();
            if (!Directory.Exists(_viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory))
                menuProjectSettings_Click(null, null);
            if (!Directory.Exists(_viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory))
            {
                IxnedexLogger.AddDebug("The export directory is not set. GSDML export is not possible.", null);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                IxnedexLogger.Trace();
                ViewModelManager.GetInstance().Workspace.ExportGsdml(ProjectName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void menuItemDCFExport_Click(object sender, EventArgs e)
        {
            InitiateDataValdidationUpdate();
            if (!Directory.Exists(_viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory))
                menuProjectSettings_Click(null, null);
            if (!Directory.Exists(_viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory))
            {
                IxnedexLogger.AddDebug("The export directory is not set. DCF export is not possible.", null);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                IxnedexLogger.Trace();
                Workspace workspace = ViewModelManager.GetInstance().Workspace;
                workspace.SaveDcf(workspace.NetworkManager.Devices.Select<GroupItem, IDevice>(device => device.DeviceConfig));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool SaveProjectImpl(bool saveAs)
        {
            InitiateDataValdidationUpdate();
            if (saveAs || string.IsNullOrEmpty(ProjectFileName))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.CheckPathExists = true;
                    dialog.Filter = Main.MainForm_MenuItemSaveProject_Project_files;
                    dialog.Title = Main.fileDialog_ProjectSave;
                    if (!string.IsNullOrEmpty(ProjectFileName))
                    {
                        dialog.FileName = Path.GetFileName(ProjectFileName);
                        dialog.InitialDirectory = Path.GetDirectoryName(ProjectFileName);
                    }
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return false;
                    ProjectFileName = dialog.FileName;
                }
            }
            try
            {
                _viewModelManager.SaveProject(ProjectFileName);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}\n{1}", Main.errorMessage_ProjectSave, ex.ToString()),
                            Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void MenuItemSaveProject_Click(object sender, EventArgs e)
        {
            SaveProjectImpl(false);
        }

        private void menuItemSaveProjectAs_Click(object sender, EventArgs e)
        {
            SaveProjectImpl(true);
        }

        private void menuItemSwapGateway_Click(object sender, EventArgs e)
        {
            SwapGateway();
        }

        private bool isLoadDeclined()
        {
            if (!_viewModelManager.Workspace.CanOpenManager.PNCompatibilityModeLoadedFromProject && IsPN2())
            {
                DialogResult convert = MessageBox.Show(Main.questionMessage_Convert, Main.questionMessage_Convert_Caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (convert != DialogResult.Yes)
                    return true;
            }
            bool compatible = !_viewModelManager.Workspace.CanOpenManager.PNCompatibilityModeLoadedFromProject
                || _viewModelManager.Workspace.CanOpenManager.PNCompatibilityMode
                || IsPN2();
            if (!compatible)
            {
                DialogResult compat = MessageBox.Show(Main.questionMessage_Compat, Main.questionMessage_Compat_Caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (compat != DialogResult.Yes)
                    return true;
            }
            return false;
        }

        private void LoadProject(string fileName)
        {
            toolStatusBusLoadValue.Text = string.Empty;
            toolStatusBusLoadValue.BackColor = SystemColors.Control;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                IxnedexLogger.SuspendChangeEvent();
                try
                {
                    using (UndoRedoManager.Start("Load project"))
                    {
                        _viewModelManager.LoadProject(fileName);
                        ProjectFileName = fileName;
                        UndoRedoManager.Commit();
                    }
                    UndoRedoManager.ClearHistory();
                    menuItemNetworkEditor_Click(null, null);
                }
                finally
                {
                    IxnedexLogger.ResumeChangeEvent();
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}\n{1}", Main.errorMessage_ProjectLoad, ex.ToString()),
                            Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (isLoadDeclined())
            {
                ProjectChanged = false;
                OnMenuItemClick_New(null, null);
            }
            else
            {
                debugUpdateWindowTitle.Start();
            }
        }

        private void OnMenuItemClick_Open(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            InitiateDataValdidationUpdate();
            if (ProjectChanged)
            {
                DialogResult result = MessageBox.Show(Main.questionMessage_SaveProjectFirst, Main.questionMessage_Caption,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
                else if (result == DialogResult.Yes)
                    if (!SaveProjectImpl(false))
                        return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.CheckFileExists = true;
                dialog.Filter = Main.MainForm_MenuItemSaveProject_Project_files;
                dialog.Title = Main.fileDialog_ProjectLoad;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ProjectChanged = false;
                    OnMenuItemClick_New(null, null);
                    LoadProject(dialog.FileName);
                }
            }
        }

        private void OnCloseWithoutSavingLayoutClick(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            shouldPersistDockStates = false;
            Close();
            shouldPersistDockStates = true;
        }

        private void updateControlTexts()
        {
            MenuItemFile.Text = Main.menuItemFile;
            contextMenu_New_NW.Text = Main.menuItemNewProject;
            menuItemOpenProject.Text = Main.menuItemOpenProject;
            MenuItemSaveProject.Text = Main.menuItemSaveProject;
            menuItemSaveProjectAs.Text = Main.menuItemSaveProjectAs;
            menuItemSwapGateway.Text = Main.menuItemSwapGateway;
            MenuItemExportGSDML.Text = Main.menuItemExportGSDML;
            MenuItemExportDCF.Text = Main.menuItemExportDcf;
            MenuItemOpenExportDir.Text = Main.menuItemOpenProjectFolder;
            MenuItemExit.Text = Main.menuItemExit;
            MenuItemView.Text = Main.menuItemView;
            MenuItemNetworkEditor.Text = Main.menuItemNetworkEditor;
            MenuItemSolutionExplorer.Text = Main.menuItemSolutionExplorer;
            MenuItemPropertyWindow.Text = Main.menuItemPropertyWindow;
            MenuItemDeviceLibrary.Text = Main.menuItemDeviceLibrary;
            MenuItemOutputWindow.Text = Main.menuItemOutputWindow;
            MenuItemDeviceLibraryManager.Text = Main.menuItemDeviceLibManager;
            MenuItemClosetabs.Text = Main.menuItemCloseAllTabs;
            MenuItemClosecurrenttab.Text = Main.menuItemCloseCurrent;
            MenuItemToolbar.Text = Main.menuItemToolBar;
            MenuItemStatusbar.Text = Main.menuItemStatusBar;
            menuProjectSettings.Text = Main.menuItemProjectSettings;
            menuItemSettings.Text = Main.menuItemSettings;
            menuLockLayout.Text = Main.menuItemLockLayout;
            menuLanguages.Text = Main.menuItemLanguages;
            menuGSDML.Text = Main.menuItemGSDMLSettings;
            menuItemGSDMLFilenameTime.Text = Main.menuItemGSDMLFilenameWithTime;
            NeueMenuWindow.Text = Main.menuItemWindow;
            HelpToolStripMenuItem.Text = Main.menuItemHelp;
            MenuItemAbout.Text = Main.menuItemAbout;
            MenuItemHelp.Text = Main.menuItemShowManual1;
            MenuItemShowPage.Text = Main.menuItemShowPage1;
            toolBarButtonDeviceLib.ToolTipText = Main.toolBarButtonDeviceLib_Tip;
            toolBarButtonDeviceLibraryManager.ToolTipText = Main.toolBarButtonDeviceLibraryManager_Tip;
            toolBarButtonNetworkEditor.ToolTipText = Main.toolBarButtonNetworkEditor_Tip;
            toolBarButtonNewProject.ToolTipText = Main.toolBarButtonNewProject_Tip;
            toolBarButtonOpenProject.ToolTipText = Main.toolBarButtonOpenProject_Tip;
            toolBarButtonOutputWindow.ToolTipText = Main.toolBarButtonOutputWindow_Tip;
            toolBarButtonPropertyWindow.ToolTipText = Main.toolBarButtonPropertyWindow_Tip;
            debugUndoButton.ToolTipText = Main.toolBarButtonRedoMenu_Tip;
            toolBarButtonSaveProject.ToolTipText = Main.toolBarButtonSaveProject_Tip;
            toolBarButtonSolutionExplorer.ToolTipText = Main.toolBarButtonSolutionExplorer_Tip;
            debugRedoButton.ToolTipText = Main.toolBarButtonUndoMenu_Tip;
            toolBarButtonExport_Gsdml.ToolTipText = Main.menuItemExportGSDML.Replace("&", "");
            toolBarButtonExport_DCF.ToolTipText = Main.menuItemExportDcf.Replace("&", "");
            toolBarButtonOpenProjectFolder.Text = Main.menuItemOpenProjectFolder.Replace("&", "");
        }

        internal void UpdateProgressBar(int p)
        {
            if (p < 0)
            {
                progressBar.ProgressBar.Visible = false;
            }
            else
            {
                progressBar.ProgressBar.Value = p;
                progressBar.ProgressBar.Visible = true;
            }
        }

        private void OnRedoButtonMenuPopUp(object sender, EventArgs e)
        {
            debugUndoButton.DropDownItems.Clear();
            debugUndoButton.DropDownItems.AddRange((from str in getUndoRedoManager().UndoCommands select new ToolStripMenuItem(str)).ToArray());
        }

        private void OnRedoButtonClicked(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            UndoRedoArea area = getUndoRedoManager();
            HandleCommandDone();
            if (area.IsCommandStarted)
                return;
            area.Redo();
        }

        private void OnUndoButtonMenuPopUp(object sender, EventArgs e)
        {
            debugUndoButton.DropDownItems.Clear();
            debugUndoButton.DropDownItems.AddRange((from str in getUndoRedoManager().RedoCommands select new ToolStripMenuItem(str)).ToArray());
        }

        private void OnUndoButtonClicked(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            UndoRedoArea area = getUndoRedoManager();
            HandleCommandDone();
            if (area.IsCommandStarted)
                return;
            if (area.CanUndo)
                area.Undo();
        }

        private void OnActiveDocumentChanged(object sender, EventArgs e)
        {
            HandleCommandDone();
        }

        private void HandleCommandDone()
        {
            debugUndoButton.Enabled = getUndoRedoManager().CanRedo && !getUndoRedoManager().IsCommandStarted;
            debugRedoButton.Enabled = getUndoRedoManager().CanUndo && !getUndoRedoManager().IsCommandStarted;
        }

        private UndoRedoArea getUndoRedoManager()
        {
            Interfaces.IUndoRedoAble activeForm = dockPanel.ActiveDocument as Interfaces.IUndoRedoAble;
            UndoRedoArea area = null;
            if (activeForm != null)
                area = activeForm.UndoRedoArea;
            return area ?? UndoRedoManager.DefaultArea;
        }

        private void OnContentAdded(object sender, DockContentEventArgs e)
        {
            Interfaces.IUndoRedoAble content = e.Content as Interfaces.IUndoRedoAble;
            if (content != null && content.UndoRedoArea != null)
            {
                content.UndoRedoArea.CommandDone += OnActiveDocumentChanged;
            }
        }

        private void OnContentRemoved(object sender, DockContentEventArgs e)
        {
            Interfaces.IUndoRedoAble content = e.Content as Interfaces.IUndoRedoAble;
            if (content != null && content.UndoRedoArea != null)
            {
                content.UndoRedoArea.CommandDone -= OnActiveDocumentChanged;
            }
        }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            try
            {
                typeof(Form).InvokeMember("PaintControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this, new object[] { null });
            }
            catch
            {
            }
        }

        private void contextMenuStripMouseOver(object sender, MouseEventArgs e)
        {
            var item = contextMenuStripRotation.GetItemAt(e.X, e.Y);
            var control = contextMenuStripRotation.GetChildAtPoint(e.Location);
            if (item == null && control == null)
                return;

            foreach (ToolStripItem item1 in contextMenuStripRotation.Items)
            {
                item1.Select();
                if (item1 == item)
                    break;
            }
        }

        internal DeviceLibraryViewModel GetDevLibViewModel()
        {
            return Toolbox.ViewModel;
        }

        private void updateMenuStrip()
        {
            menuItemGSDMLFilenameTime.Checked = MySettings.GSDMLFilenameWithTime;
            menuItem_Language_EN.Checked = MySettings.Language == "en-US";
            menuItem_Language_DE.Checked = MySettings.Language == "de";
        }

        private void menuItemGSDMLFilenameTime_Click(object sender, EventArgs e)
        {
            MySettings.GSDMLFilenameWithTime = !MySettings.GSDMLFilenameWithTime;
            MySettings.Save();
            updateMenuStrip();
        }

        private void menuItem_Language_EN_Click(object sender, EventArgs e)
        {
            if (MySettings.Language != "en-US")
            {
                MySettings.Language = "en-US";
                MySettings.Save();
                updateMenuStrip();
                MessageBox.Show("Program language will set after restart.", "Info",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void menuItem_Language_DE_Click(object sender, EventArgs e)
        {
            if (MySettings.Language != "de")
            {
                MySettings.Language = "de";
                MySettings.Save();
                updateMenuStrip();
                MessageBox.Show("Die Sprache für das Programm wird nach einem Neustart gesetzt.", "Info",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void menuItemNetworkEditor_Click(object sender, EventArgs e)
        {
            IxnedexLogger.Trace();
            ShowDockContent(NetworkEditor);
            Refresh();
        }

        private void OnMainForm_Closing(object sender, FormClosingEventArgs e)
        {
            if (this.IsDisposed)
                return;
            if (!ProjectChanged)
                return;
            DialogResult result = MessageBox.Show(Main.questionMessage_SaveProjectFirst, Main.questionMessage_Caption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                if (result == DialogResult.Yes)
                {
                    if (!SaveProjectImpl(false))
                        e.Cancel = true;
                }
                if (!e.Cancel)
                    closeWindows();
            }
        }

        private void menuItemOpenExportFolder_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(_viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory))
                menuProjectSettings_Click(null, null);
            if (!Directory.Exists(_viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory))
            {
                IxnedexLogger.AddDebug("Das Expert-Verzeichnis ist nicht gesetzt.", null);
                return;
            }
            string explorer = @"explorer.exe";
            string args = "\"" + _viewModelManager.Workspace.CurrentProjectsSettings.ExportDirectory + "\"";
            try
            {
                Process.Start(explorer, args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Der Aufruf von {0} {1} war nicht erfolgreich {2}", explorer, args, ex.ToString()),
                            Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuProjectSettings_Click(object sender, EventArgs e)
        {
            if (FormProjectSettings.ShowDialog(this, _viewModelManager.Workspace.CurrentProjectsSettings) == DialogResult.OK)
                ProjectChanged = true;
        }

        private void openUserManualOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path;
            string path1;
            if (IsPN2())
            {
                path1 = path = Path.Combine(Application.StartupPath, "Manuals" + Path.DirectorySeparatorChar + "en-uk" + Path.DirectorySeparatorChar + "Hilfe_PN2.chm");
            }
            else
            {
                path = Path.Combine(Application.StartupPath, "Manuals" + Path.DirectorySeparatorChar + "en-uk" + Path.DirectorySeparatorChar + "Hilfe.chm");
                path1 = Path.Combine(Application.StartupPath, "Manuals" + Path.DirectorySeparatorChar + "de" + Path.DirectorySeparatorChar + "Hilfe_DE.chm");
            }
            string[] paths;
            if (MySettings.Language == "en-US")
                paths = new string[2] { path, path1 };
            else
                paths = new string[2] { path1, path };
            foreach (string path0 in paths)
            {
                try
                {
                    shellStart(path0);
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Datei {0} konnte nicht geöffnet werden {1}", path0, ex.ToString()),
                                Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void menuItemManualShowPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsPN2())
                {
                    if (MySettings.Language == "en-US")
                        shellStart("https://support.vendor.example/page/PROFINET-Gateways-Manuals");
                    else
                        shellStart("https://www.vendor.example/de/product/QA0022");
                }
                else
                {
                    if (MySettings.Language == "en-US")
                        shellStart("https://support.vendor.example/page/PROFINET-IO-Gateways-Manual-Documentation");
                    else
                        shellStart("https://www.vendor.example/de/product/QA0024");
                }
            }
            catch
            {
            }
        }

        private void toolBarButtonCheckParameterData_Click(object sender, EventArgs e)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "XML files|*.xml";
                dialog.Title = "Check parameter record data";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                document.Load(dialog.FileName);
            }
            try
            {
                string namespaceUri = "urn:example:device-profile";
                const string idAttribute = "Id";
                const string dataElement = "Const";
                foreach (XmlNode recordItem in document.GetElementsByTagName("RecordDataItem", namespaceUri))
                {
                    string caption = recordItem["Name", namespaceUri].Attributes["TextId"].Value;
                    string recordId = recordItem["Ident", namespaceUri].Attributes[idAttribute].Value;
                    string dataText = recordItem[dataElement, namespaceUri].Attributes["Data"].Value;
                    string lengthText = recordItem.Attributes["Length"].Value;
                    string[] byteTexts = dataText.Split(new char[] { ',' });
                    if (byteTexts.Length != int.Parse(lengthText))
                    {
                        MessageBox.Show(string.Format("{0}: data holds {1} bytes, expected {2}.", recordId, byteTexts.Length, lengthText),
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    byte[] data = new byte[byteTexts.Length];
                    for (int i = 0; i < byteTexts.Length; i++)
                        data[i] = (byte)int.Parse(byteTexts[i].Substring(2), NumberStyles.HexNumber);
                    MessageBox.Show("Checking record " + recordId + " now.", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    foreach (XmlNode reference in recordItem.SelectNodes("*"))
                    {
                        if (reference.LocalName == dataElement || reference.LocalName == "Name" || reference.LocalName == "Ident")
                            continue;
                        string referenceId = reference.Attributes[idAttribute].Value;
                        string dataType = reference.Attributes["DataType"].Value;
                        int byteOffset = int.Parse(reference.Attributes["ByteOffset"].Value);
                        int bitOffset = reference.Attributes["BitOffset"] != null ? int.Parse(reference.Attributes["BitOffset"].Value) : 0;
                        uint defaultValue = uint.Parse(reference.Attributes["DefaultValue"].Value);
                        int bitLength = dataType == "Unsigned32" ? 32 : dataType == "Unsigned16" ? 16 : dataType == "Unsigned8" ? 8 : dataType == "Bit" ? 1 : -1;
                        string description = string.Format("{0} ({1}), byte {2}, bit {3}, default {4}", referenceId, dataType, byteOffset, bitOffset, defaultValue);
                        switch (bitLength)
                        {
                            case 32:
                                uint value32 = (uint)data[byteOffset] << 24 | (uint)data[byteOffset + 1] << 16 | (uint)data[byteOffset + 2] << 8 | data[byteOffset + 3];
                                if (value32 != defaultValue
                                    && MessageBox.Show(string.Format("{0}: 32 bit value is {1}. Continue?", description, value32), "Mismatch",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                    return;
                                break;
                            case 16:
                                int value16 = data[byteOffset] << 8 | data[byteOffset + 1];
                                if (value16 != defaultValue
                                    && MessageBox.Show(string.Format("{0}: 16 bit value is {1}. Continue?", description, value16), "Mismatch",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                    return;
                                break;
                            case 8:
                                int value8 = data[byteOffset];
                                if (value8 != defaultValue
                                    && MessageBox.Show(string.Format("{0}: 8 bit value is {1}. Continue?", description, value8), "Mismatch",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                    return;
                                break;
                            case 1:
                                int bitValue = (data[byteOffset] & 1 << bitOffset) == 0 ? 0 : 1;
                                if (bitValue != defaultValue
                                    && MessageBox.Show(string.Format("{0}: bit value is {1}. Continue?", description, bitValue), "Mismatch",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                    return;
                                break;
                            default:
                                if (MessageBox.Show(string.Format("{0}: unknown data type. Continue?", description), "Unknown data type",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                    return;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal bool IsPN2()
        {
            return (_viewModelManager.Workspace).WorkspaceMode == WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice;
        }

        private void Form1_Show(object sender, EventArgs e)
        {
            if (this.IsDisposed)
                return;
            DialogResult result = DialogResult.OK;
            WorkspaceBase.WorkspaceModes mode = mOpenWithPN1;
            if (mode == WorkspaceBase.WorkspaceModes.wmINVALID)
            {
                DeviceSelectionDlgFrm frm = new DeviceSelectionDlgFrm(
                                                MySettings.GatewayTypePreselectPN2 ? WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice : WorkspaceBase.WorkspaceModes.wmProfinetIO);
                result = frm.ShowDialog(this);
                if (DialogResult.OK == result)
                    mode = frm.WorkspaceMode();
            }
            if (DialogResult.OK == result)
            {
                if (_viewModelManager.Workspace.WorkspaceMode != mode)
                {
                    // Switch of system-configuration
                    MySettings.GatewayTypePreselectPN2 = WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice == mode;
                    MySettings.Save();
                }
                _viewModelManager.Workspace.WorkspaceMode = mode;
                _viewModelManager.Workspace.LoadXMLDeviceProfile();
                _viewModelManager.SolutionViewModel.ShowNetworkSettings();
                NetworkEditor.Refresh();

                toolStatusGatewayTypeLabel.Text = "Gateway: PN" + (WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice == mode ? "2.0" : "");

                if (!string.IsNullOrEmpty(openProjectAfterStartupFileName))
                    LoadProject(openProjectAfterStartupFileName);
            }
            else
                this.Close();
        }

        private void debugUpdateWindowTitle_Tick(object sender, EventArgs e)
        {
            if (this.IsDisposed)
                return;
            debugUpdateWindowTitle.Enabled = false;
            if (!busloadLoadToolStripMenuItem)
            {
                toolStatusBusLoadLabel.Text = Main.statusbar_BusloadLabel;
                busloadLoadToolStripMenuItem = true;
            }
            double busLoad = ViewModelManager.GetInstance().Workspace.BusLoadCalculator();
            if (busLoad > 100)
                toolStatusBusLoadValue.Text = "---%";
            else
                toolStatusBusLoadValue.Text = string.Format("{0:0.0}%", busLoad);
            toolStatusBusLoadValue.BackColor = busLoad < 50 ? SystemColors.Control : busLoad > 90 ? Color.Tomato : Color.Gold;
        }

        private DummySolutionExplorer createSolutionExplorer()
        {
            return new DummySolutionExplorer
            {
                HideOnClose = true,
                ViewModelManager = _viewModelManager
            };
        }

        private DummyPropertyWindow createPropertyWindow()
        {
            return new DummyPropertyWindow
            {
                Text = Main.winTitle_Properties,
                TabText = Main.winTitle_Properties,
                HideOnClose = true,
                ViewModelManager = _viewModelManager
            };
        }

        private DummyToolbox createToolbox()
        {
            return new DummyToolbox
            {
                Text = Main.winTitle_DeviceLib,
                TabText = Main.winTitle_DeviceLib,
                HideOnClose = true,
                ViewModel = _viewModelManager.DeviceLibraryViewModel
            };
        }

        private static DummyOutputWindow createOutputWindow()
        {
            return new DummyOutputWindow
            {
                Text = Main.winTitle_Output,
                TabText = Main.winTitle_Output,
                HideOnClose = true
            };
        }

        private DummyObjectLinkingMatrix createObjectLinkingMatrix()
        {
            return new DummyObjectLinkingMatrix
            {
                HideOnClose = true,
                ViewModelManager = _viewModelManager
            };
        }

        private DummyConsumerProducer createConsumerProducer()
        {
            return new DummyConsumerProducer
            {
                TabText = Main.menuItemConsumerProducer,
                HideOnClose = true,
                ViewModelManager = _viewModelManager
            };
        }
    }
}
