using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace GsdmlComposer.Utilities.Localization
{
    /// <summary>Texts of the program, read from Main.resx (English) and Main.de.resx (German) for the current UI culture.</summary>
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Main
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Main()
        {}

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager("GsdmlComposer.Utilities.Localization.Main", typeof(Main).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Text: "&amp;File"</summary>
        public static string menuItemFile
        {
            get { return ResourceManager.GetString("menuItemFile", resourceCulture); }
        }

        /// <summary>Text: "&amp;New project"</summary>
        public static string menuItemNewProject
        {
            get { return ResourceManager.GetString("menuItemNewProject", resourceCulture); }
        }

        /// <summary>Text: "&amp;Open project..."</summary>
        public static string menuItemOpenProject
        {
            get { return ResourceManager.GetString("menuItemOpenProject", resourceCulture); }
        }

        /// <summary>Text: "&amp;Save project"</summary>
        public static string menuItemSaveProject
        {
            get { return ResourceManager.GetString("menuItemSaveProject", resourceCulture); }
        }

        /// <summary>Text: "Save project &amp;as..."</summary>
        public static string menuItemSaveProjectAs
        {
            get { return ResourceManager.GetString("menuItemSaveProjectAs", resourceCulture); }
        }

        /// <summary>Text: "Swap PN 1.0 - PN 2.0"</summary>
        public static string menuItemSwapGateway
        {
            get { return ResourceManager.GetString("menuItemSwapGateway", resourceCulture); }
        }

        /// <summary>Text: "Export &amp;GSDML"</summary>
        public static string menuItemExportGSDML
        {
            get { return ResourceManager.GetString("menuItemExportGSDML", resourceCulture); }
        }

        /// <summary>Text: "Export &amp;DCF"</summary>
        public static string menuItemExportDcf
        {
            get { return ResourceManager.GetString("menuItemExportDcf", resourceCulture); }
        }

        /// <summary>Text: "Open &amp;result directory"</summary>
        public static string menuItemOpenProjectFolder
        {
            get { return ResourceManager.GetString("menuItemOpenProjectFolder", resourceCulture); }
        }

        /// <summary>Text: "E&amp;xit"</summary>
        public static string menuItemExit
        {
            get { return ResourceManager.GetString("menuItemExit", resourceCulture); }
        }

        /// <summary>Text: "&amp;View"</summary>
        public static string menuItemView
        {
            get { return ResourceManager.GetString("menuItemView", resourceCulture); }
        }

        /// <summary>Text: "Network editor"</summary>
        public static string menuItemNetworkEditor
        {
            get { return ResourceManager.GetString("menuItemNetworkEditor", resourceCulture); }
        }

        /// <summary>Text: "Solution explorer"</summary>
        public static string menuItemSolutionExplorer
        {
            get { return ResourceManager.GetString("menuItemSolutionExplorer", resourceCulture); }
        }

        /// <summary>Text: "Properties window"</summary>
        public static string menuItemPropertyWindow
        {
            get { return ResourceManager.GetString("menuItemPropertyWindow", resourceCulture); }
        }

        /// <summary>Text: "Device library"</summary>
        public static string menuItemDeviceLibrary
        {
            get { return ResourceManager.GetString("menuItemDeviceLibrary", resourceCulture); }
        }

        /// <summary>Text: "Output window"</summary>
        public static string menuItemOutputWindow
        {
            get { return ResourceManager.GetString("menuItemOutputWindow", resourceCulture); }
        }

        /// <summary>Text: "Device library manager"</summary>
        public static string menuItemDeviceLibManager
        {
            get { return ResourceManager.GetString("menuItemDeviceLibManager", resourceCulture); }
        }

        /// <summary>Text: "Object linking matrix"</summary>
        public static string menuItemObjectLinkingMatrix
        {
            get { return ResourceManager.GetString("menuItemObjectLinkingMatrix", resourceCulture); }
        }

        /// <summary>Text: "Consumer/producer"</summary>
        public static string menuItemConsumerProducer
        {
            get { return ResourceManager.GetString("menuItemConsumerProducer", resourceCulture); }
        }

        /// <summary>Text: "Close all tabs"</summary>
        public static string menuItemCloseAllTabs
        {
            get { return ResourceManager.GetString("menuItemCloseAllTabs", resourceCulture); }
        }

        /// <summary>Text: "Close current tab"</summary>
        public static string menuItemCloseCurrent
        {
            get { return ResourceManager.GetString("menuItemCloseCurrent", resourceCulture); }
        }

        /// <summary>Text: "Toolbar"</summary>
        public static string menuItemToolBar
        {
            get { return ResourceManager.GetString("menuItemToolBar", resourceCulture); }
        }

        /// <summary>Text: "Status bar"</summary>
        public static string menuItemStatusBar
        {
            get { return ResourceManager.GetString("menuItemStatusBar", resourceCulture); }
        }

        /// <summary>Text: "Project settings..."</summary>
        public static string menuItemProjectSettings
        {
            get { return ResourceManager.GetString("menuItemProjectSettings", resourceCulture); }
        }

        /// <summary>Text: "&amp;Settings"</summary>
        public static string menuItemSettings
        {
            get { return ResourceManager.GetString("menuItemSettings", resourceCulture); }
        }

        /// <summary>Text: "Lock window layout"</summary>
        public static string menuItemLockLayout
        {
            get { return ResourceManager.GetString("menuItemLockLayout", resourceCulture); }
        }

        /// <summary>Text: "Language"</summary>
        public static string menuItemLanguages
        {
            get { return ResourceManager.GetString("menuItemLanguages", resourceCulture); }
        }

        /// <summary>Text: "GSDML settings"</summary>
        public static string menuItemGSDMLSettings
        {
            get { return ResourceManager.GetString("menuItemGSDMLSettings", resourceCulture); }
        }

        /// <summary>Text: "GSDML file name with date and time"</summary>
        public static string menuItemGSDMLFilenameWithTime
        {
            get { return ResourceManager.GetString("menuItemGSDMLFilenameWithTime", resourceCulture); }
        }

        /// <summary>Text: "&amp;Window"</summary>
        public static string menuItemWindow
        {
            get { return ResourceManager.GetString("menuItemWindow", resourceCulture); }
        }

        /// <summary>Text: "&amp;Help"</summary>
        public static string menuItemHelp
        {
            get { return ResourceManager.GetString("menuItemHelp", resourceCulture); }
        }

        /// <summary>Text: "&amp;About..."</summary>
        public static string menuItemAbout
        {
            get { return ResourceManager.GetString("menuItemAbout", resourceCulture); }
        }

        /// <summary>Text: "Show manual"</summary>
        public static string menuItemShowManual1
        {
            get { return ResourceManager.GetString("menuItemShowManual1", resourceCulture); }
        }

        /// <summary>Text: "Show product page"</summary>
        public static string menuItemShowPage1
        {
            get { return ResourceManager.GetString("menuItemShowPage1", resourceCulture); }
        }

        /// <summary>Text: "Device library"</summary>
        public static string toolBarButtonDeviceLib_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonDeviceLib_Tip", resourceCulture); }
        }

        /// <summary>Text: "Device library manager"</summary>
        public static string toolBarButtonDeviceLibraryManager_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonDeviceLibraryManager_Tip", resourceCulture); }
        }

        /// <summary>Text: "Network editor"</summary>
        public static string toolBarButtonNetworkEditor_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonNetworkEditor_Tip", resourceCulture); }
        }

        /// <summary>Text: "New project"</summary>
        public static string toolBarButtonNewProject_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonNewProject_Tip", resourceCulture); }
        }

        /// <summary>Text: "Open project"</summary>
        public static string toolBarButtonOpenProject_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonOpenProject_Tip", resourceCulture); }
        }

        /// <summary>Text: "Output window"</summary>
        public static string toolBarButtonOutputWindow_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonOutputWindow_Tip", resourceCulture); }
        }

        /// <summary>Text: "Properties window"</summary>
        public static string toolBarButtonPropertyWindow_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonPropertyWindow_Tip", resourceCulture); }
        }

        /// <summary>Text: "Redo"</summary>
        public static string toolBarButtonRedoMenu_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonRedoMenu_Tip", resourceCulture); }
        }

        /// <summary>Text: "Save project"</summary>
        public static string toolBarButtonSaveProject_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonSaveProject_Tip", resourceCulture); }
        }

        /// <summary>Text: "Solution explorer"</summary>
        public static string toolBarButtonSolutionExplorer_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonSolutionExplorer_Tip", resourceCulture); }
        }

        /// <summary>Text: "Undo"</summary>
        public static string toolBarButtonUndoMenu_Tip
        {
            get { return ResourceManager.GetString("toolBarButtonUndoMenu_Tip", resourceCulture); }
        }

        /// <summary>Text: "GSDML Composer"</summary>
        public static string winTitle_Main
        {
            get { return ResourceManager.GetString("winTitle_Main", resourceCulture); }
        }

        /// <summary>Text: "New project"</summary>
        public static string newProjectName
        {
            get { return ResourceManager.GetString("newProjectName", resourceCulture); }
        }

        /// <summary>Text: "Device library manager"</summary>
        public static string deviceLibManager
        {
            get { return ResourceManager.GetString("deviceLibManager", resourceCulture); }
        }

        /// <summary>Text: "Network editor"</summary>
        public static string networkEditor
        {
            get { return ResourceManager.GetString("networkEditor", resourceCulture); }
        }

        /// <summary>Text: "Properties"</summary>
        public static string winTitle_Properties
        {
            get { return ResourceManager.GetString("winTitle_Properties", resourceCulture); }
        }

        /// <summary>Text: "Device library"</summary>
        public static string winTitle_DeviceLib
        {
            get { return ResourceManager.GetString("winTitle_DeviceLib", resourceCulture); }
        }

        /// <summary>Text: "Output"</summary>
        public static string winTitle_Output
        {
            get { return ResourceManager.GetString("winTitle_Output", resourceCulture); }
        }

        /// <summary>Text: "Object linking"</summary>
        public static string winTitle_ObjectLinking
        {
            get { return ResourceManager.GetString("winTitle_ObjectLinking", resourceCulture); }
        }

        /// <summary>Text: "Bus load:"</summary>
        public static string statusbar_BusloadLabel
        {
            get { return ResourceManager.GetString("statusbar_BusloadLabel", resourceCulture); }
        }

        /// <summary>Text: "The project has been changed. Do you want to save the changes?"</summary>
        public static string questionMessage_SaveProjectFirst
        {
            get { return ResourceManager.GetString("questionMessage_SaveProjectFirst", resourceCulture); }
        }

        /// <summary>Text: "Question"</summary>
        public static string questionMessage_Caption
        {
            get { return ResourceManager.GetString("questionMessage_Caption", resourceCulture); }
        }

        /// <summary>Text: "This project was made for CANopen-PN. Do you want to convert it to CANopen-PN/2?"</summary>
        public static string questionMessage_Convert
        {
            get { return ResourceManager.GetString("questionMessage_Convert", resourceCulture); }
        }

        /// <summary>Text: "Convert project"</summary>
        public static string questionMessage_Convert_Caption
        {
            get { return ResourceManager.GetString("questionMessage_Convert_Caption", resourceCulture); }
        }

        /// <summary>Text: "The project will be opened in compatibility mode. The GSDML file exported from it may differ from that of earlier versions. Continue?"</summary>
        public static string questionMessage_Compat
        {
            get { return ResourceManager.GetString("questionMessage_Compat", resourceCulture); }
        }

        /// <summary>Text: "Compatibility mode"</summary>
        public static string questionMessage_Compat_Caption
        {
            get { return ResourceManager.GetString("questionMessage_Compat_Caption", resourceCulture); }
        }

        /// <summary>Text: "The project could not be saved."</summary>
        public static string errorMessage_ProjectSave
        {
            get { return ResourceManager.GetString("errorMessage_ProjectSave", resourceCulture); }
        }

        /// <summary>Text: "The project could not be opened."</summary>
        public static string errorMessage_ProjectLoad
        {
            get { return ResourceManager.GetString("errorMessage_ProjectLoad", resourceCulture); }
        }

        /// <summary>Text: "Error"</summary>
        public static string errorMessage_Caption
        {
            get { return ResourceManager.GetString("errorMessage_Caption", resourceCulture); }
        }

        /// <summary>Text: "GSDML Composer is already running."</summary>
        public static string errorMessage_AlreadyRunning
        {
            get { return ResourceManager.GetString("errorMessage_AlreadyRunning", resourceCulture); }
        }

        /// <summary>Text: "Project files (*.xml)|*.xml|All files (*.*)|*.*"</summary>
        public static string MainForm_MenuItemSaveProject_Project_files
        {
            get { return ResourceManager.GetString("MainForm_MenuItemSaveProject_Project_files", resourceCulture); }
        }

        /// <summary>Text: "Save project"</summary>
        public static string fileDialog_ProjectSave
        {
            get { return ResourceManager.GetString("fileDialog_ProjectSave", resourceCulture); }
        }

        /// <summary>Text: "Open project"</summary>
        public static string fileDialog_ProjectLoad
        {
            get { return ResourceManager.GetString("fileDialog_ProjectLoad", resourceCulture); }
        }

        /// <summary>Text: "Project settings"</summary>
        public static string FormProjectSettings_Text
        {
            get { return ResourceManager.GetString("FormProjectSettings_Text", resourceCulture); }
        }

        /// <summary>Text: "Export directory"</summary>
        public static string FormProjectSettings_groupBoxExportDir
        {
            get { return ResourceManager.GetString("FormProjectSettings_groupBoxExportDir", resourceCulture); }
        }

        /// <summary>Text: "Select"</summary>
        public static string FormProjectSettings_buttonExportDirSelect
        {
            get { return ResourceManager.GetString("FormProjectSettings_buttonExportDirSelect", resourceCulture); }
        }

        /// <summary>Text: "OK"</summary>
        public static string FormProjectSettings_buttonOK
        {
            get { return ResourceManager.GetString("FormProjectSettings_buttonOK", resourceCulture); }
        }

        /// <summary>Text: "Cancel"</summary>
        public static string FormProjectSettings_buttonCancel
        {
            get { return ResourceManager.GetString("FormProjectSettings_buttonCancel", resourceCulture); }
        }

        /// <summary>Text: "Select the directory for the exported GSDML and DCF files."</summary>
        public static string FormProjectSettings_exportFolderBrowse_Description
        {
            get { return ResourceManager.GetString("FormProjectSettings_exportFolderBrowse_Description", resourceCulture); }
        }

        /// <summary>Text: "The export directory does not exist."</summary>
        public static string FormProjectSettings_exportFolderNotFoundErrorText
        {
            get { return ResourceManager.GetString("FormProjectSettings_exportFolderNotFoundErrorText", resourceCulture); }
        }

        /// <summary>Text: "Gateway selection"</summary>
        public static string DeviceSelectionDlgFrm_Text
        {
            get { return ResourceManager.GetString("DeviceSelectionDlgFrm_Text", resourceCulture); }
        }

        /// <summary>Text: "Gateway PN 1.0"</summary>
        public static string DeviceSelectionDlgFrm_radioButtonPN1
        {
            get { return ResourceManager.GetString("DeviceSelectionDlgFrm_radioButtonPN1", resourceCulture); }
        }

        /// <summary>Text: "Gateway PN 2.0"</summary>
        public static string DeviceSelectionDlgFrm_radioButtonPN2
        {
            get { return ResourceManager.GetString("DeviceSelectionDlgFrm_radioButtonPN2", resourceCulture); }
        }

        /// <summary>Text: "OK"</summary>
        public static string DeviceSelectionDlgFrm_buttonOK
        {
            get { return ResourceManager.GetString("DeviceSelectionDlgFrm_buttonOK", resourceCulture); }
        }

        /// <summary>Text: "Cancel"</summary>
        public static string DeviceSelectionDlgFrm_buttonCancel
        {
            get { return ResourceManager.GetString("DeviceSelectionDlgFrm_buttonCancel", resourceCulture); }
        }

        /// <summary>Text: "Image files (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files (*.*)|*.*"</summary>
        public static string fileDialog_Images_Filter
        {
            get { return ResourceManager.GetString("fileDialog_Images_Filter", resourceCulture); }
        }

        /// <summary>Text: "Select device image"</summary>
        public static string fileDialog_SelectDevImage
        {
            get { return ResourceManager.GetString("fileDialog_SelectDevImage", resourceCulture); }
        }

        /// <summary>Text: "will be removed from the network. Continue?"</summary>
        public static string questionMessage_DeleteDevice
        {
            get { return ResourceManager.GetString("questionMessage_DeleteDevice", resourceCulture); }
        }

        /// <summary>Text: "Append "{0}" to the network"</summary>
        public static string NetworkEditorControl_labelDragInfo_Append
        {
            get { return ResourceManager.GetString("NetworkEditorControl_labelDragInfo_Append", resourceCulture); }
        }

        /// <summary>Text: "Move "{0}" to the end"</summary>
        public static string NetworkEditorControl_labelDragInfo_MoveToEnd
        {
            get { return ResourceManager.GetString("NetworkEditorControl_labelDragInfo_MoveToEnd", resourceCulture); }
        }

        /// <summary>Text: "Insert "{0}" before "{1}""</summary>
        public static string NetworkEditorControl_labelDragInfo_Insert
        {
            get { return ResourceManager.GetString("NetworkEditorControl_labelDragInfo_Insert", resourceCulture); }
        }

        /// <summary>Text: "Move "{0}" before "{1}""</summary>
        public static string NetworkEditorControl_labelDragInfo_MoveTo
        {
            get { return ResourceManager.GetString("NetworkEditorControl_labelDragInfo_MoveTo", resourceCulture); }
        }

        /// <summary>Text: "Position: {0}, {1} (moved by {2}, {3})"</summary>
        public static string NetworkEditorControl_labelDragInfo_MoveNode
        {
            get { return ResourceManager.GetString("NetworkEditorControl_labelDragInfo_MoveNode", resourceCulture); }
        }

        /// <summary>Text: "Drag devices from the device library here."</summary>
        public static string NetworkEditorControl_labelNoNodesHint
        {
            get { return ResourceManager.GetString("NetworkEditorControl_labelNoNodesHint", resourceCulture); }
        }

        /// <summary>Text: "Node ID: "</summary>
        public static string DeviceControl_headerText_NodeId
        {
            get { return ResourceManager.GetString("DeviceControl_headerText_NodeId", resourceCulture); }
        }

        /// <summary>Text: "CANopen-PN Gateway"</summary>
        public static string ProductName
        {
            get { return ResourceManager.GetString("ProductName", resourceCulture); }
        }

        /// <summary>Text: "CANopen-PN"</summary>
        public static string ProductNameBrief
        {
            get { return ResourceManager.GetString("ProductNameBrief", resourceCulture); }
        }

        /// <summary>Text: "CO-PN"</summary>
        public static string ProductNameBrieftroubles
        {
            get { return ResourceManager.GetString("ProductNameBrieftroubles", resourceCulture); }
        }

        /// <summary>Text: "/2"</summary>
        public static string ProductNamePortsPN2
        {
            get { return ResourceManager.GetString("ProductNamePortsPN2", resourceCulture); }
        }

        /// <summary>Text: "Node ID"</summary>
        public static string DataGridView_ColumnHeader_NodeId
        {
            get { return ResourceManager.GetString("DataGridView_ColumnHeader_NodeId", resourceCulture); }
        }

        /// <summary>Text: "Heartbeat time (ms)"</summary>
        public static string DataGridView_ColumnHeader_HeartbeatTime
        {
            get { return ResourceManager.GetString("DataGridView_ColumnHeader_HeartbeatTime", resourceCulture); }
        }

        /// <summary>Text: "The device sends the time stamp object (TIME)."</summary>
        public static string Tooltip_SyncEmcy_GeneratesTimestamp
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_GeneratesTimestamp", resourceCulture); }
        }

        /// <summary>Text: "The device receives the time stamp object (TIME)."</summary>
        public static string Tooltip_SyncEmcy_ConsumesTimestamp
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_ConsumesTimestamp", resourceCulture); }
        }

        /// <summary>Text: "COB-ID of the time stamp object (object 1012h)"</summary>
        public static string Tooltip_SyncEmcy_TimestampCOBID
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_TimestampCOBID", resourceCulture); }
        }

        /// <summary>Text: "The device generates the SYNC message."</summary>
        public static string Tooltip_SyncEmcy_GeneratesSync
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_GeneratesSync", resourceCulture); }
        }

        /// <summary>Text: "COB-ID of the SYNC message (object 1005h)"</summary>
        public static string Tooltip_SyncEmcy_SyncCOBID
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_SyncCOBID", resourceCulture); }
        }

        /// <summary>Text: "Communication cycle period: the interval of the SYNC messages (object 1006h)"</summary>
        public static string Tooltip_SyncEmcy_CyclePeriod
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_CyclePeriod", resourceCulture); }
        }

        /// <summary>Text: "Synchronous window length: the time after a SYNC message in which synchronous PDOs are sent (object 1007h)"</summary>
        public static string Tooltip_SyncEmcy_WindowLen
        {
            get { return ResourceManager.GetString("Tooltip_SyncEmcy_WindowLen", resourceCulture); }
        }

        /// <summary>Text: "Connected modules"</summary>
        public static string ConnectedModules_Caption
        {
            get { return ResourceManager.GetString("ConnectedModules_Caption", resourceCulture); }
        }

        /// <summary>Text: "Supported modules"</summary>
        public static string SupportedModules_Caption
        {
            get { return ResourceManager.GetString("SupportedModules_Caption", resourceCulture); }
        }

        /// <summary>Text: "Device type (object {0:X4}h)"</summary>
        public static string DeviceTypeControl_Caption
        {
            get { return ResourceManager.GetString("DeviceTypeControl_Caption", resourceCulture); }
        }

        /// <summary>Text: "Device profile number"</summary>
        public static string DeviceTypeControl_DeviceProfileNumber_Caption
        {
            get { return ResourceManager.GetString("DeviceTypeControl_DeviceProfileNumber_Caption", resourceCulture); }
        }

        /// <summary>Text: "Device profile name"</summary>
        public static string DeviceTypeControl_DeviceProfileName_Caption
        {
            get { return ResourceManager.GetString("DeviceTypeControl_DeviceProfileName_Caption", resourceCulture); }
        }

        /// <summary>Text: "Additional information"</summary>
        public static string DeviceTypeControl_AdditionalInformation_Caption
        {
            get { return ResourceManager.GetString("DeviceTypeControl_AdditionalInformation_Caption", resourceCulture); }
        }

        /// <summary>Text: "Identity (0x{0:X4})"</summary>
        public static string DeviceIdentityControl_Caption
        {
            get { return ResourceManager.GetString("DeviceIdentityControl_Caption", resourceCulture); }
        }

        /// <summary>Text: "Vendor ID"</summary>
        public static string DeviceIdentityControl_VendorId_Caption
        {
            get { return ResourceManager.GetString("DeviceIdentityControl_VendorId_Caption", resourceCulture); }
        }

        /// <summary>Text: "Product code"</summary>
        public static string DeviceIdentityControl_ProductCode_Caption
        {
            get { return ResourceManager.GetString("DeviceIdentityControl_ProductCode_Caption", resourceCulture); }
        }

        /// <summary>Text: "Revision number"</summary>
        public static string DeviceIdentityControl_RevisionNumber_Caption
        {
            get { return ResourceManager.GetString("DeviceIdentityControl_RevisionNumber_Caption", resourceCulture); }
        }

        /// <summary>Text: "Serial number"</summary>
        public static string DeviceIdentityControl_SerialNumber_Caption
        {
            get { return ResourceManager.GetString("DeviceIdentityControl_SerialNumber_Caption", resourceCulture); }
        }

        /// <summary>Text: "Emergency (objects {0:X4}h, {1:X4}h)"</summary>
        public static string EmcyObjects_Caption
        {
            get { return ResourceManager.GetString("EmcyObjects_Caption", resourceCulture); }
        }

        /// <summary>Text: "Generate emergency messages"</summary>
        public static string GenerateEmergencyMessage_Caption
        {
            get { return ResourceManager.GetString("GenerateEmergencyMessage_Caption", resourceCulture); }
        }

        /// <summary>Text: "COB-ID EMCY"</summary>
        public static string EmergencyMessageCobId_Caption
        {
            get { return ResourceManager.GetString("EmergencyMessageCobId_Caption", resourceCulture); }
        }

        /// <summary>Text: "Change emergency producer"</summary>
        public static string ProducesEmcy_UndoRedoDescription
        {
            get { return ResourceManager.GetString("ProducesEmcy_UndoRedoDescription", resourceCulture); }
        }

        /// <summary>Text: "Change COB-ID EMCY"</summary>
        public static string EmergencyMessageCobId_UndoRedoDescription
        {
            get { return ResourceManager.GetString("EmergencyMessageCobId_UndoRedoDescription", resourceCulture); }
        }

        /// <summary>Text: "Change inhibit time EMCY"</summary>
        public static string InhibitTime_UndoRedoDescription
        {
            get { return ResourceManager.GetString("InhibitTime_UndoRedoDescription", resourceCulture); }
        }

        /// <summary>Text: "Inhibit time EMCY"</summary>
        public static string InhibitTime_RowHeader
        {
            get { return ResourceManager.GetString("InhibitTime_RowHeader", resourceCulture); }
        }

        /// <summary>Text: "x 100 µs"</summary>
        public static string InhibitTime_RowFooter
        {
            get { return ResourceManager.GetString("InhibitTime_RowFooter", resourceCulture); }
        }

        /// <summary>Text: "Producer heartbeat time (object {0:X4}h)"</summary>
        public static string HeartbeatProd_Caption
        {
            get { return ResourceManager.GetString("HeartbeatProd_Caption", resourceCulture); }
        }

        /// <summary>Text: "Heartbeat time"</summary>
        public static string HeartbeatProd_Control_RowHeader
        {
            get { return ResourceManager.GetString("HeartbeatProd_Control_RowHeader", resourceCulture); }
        }

        /// <summary>Text: "ms"</summary>
        public static string HeartbeatProd_Control_RowFooter
        {
            get { return ResourceManager.GetString("HeartbeatProd_Control_RowFooter", resourceCulture); }
        }

        /// <summary>Text: "Heartbeat consumer"</summary>
        public static string HeartbeatCons_Control_EnableCheckBox
        {
            get { return ResourceManager.GetString("HeartbeatCons_Control_EnableCheckBox", resourceCulture); }
        }

        /// <summary>Text: "Consumer heartbeat (0x{0:X4})"</summary>
        public static string HeartbeatCons_Caption
        {
            get { return ResourceManager.GetString("HeartbeatCons_Caption", resourceCulture); }
        }

        /// <summary>Text: "Guard time"</summary>
        public static string GuardTime_RowHeader
        {
            get { return ResourceManager.GetString("GuardTime_RowHeader", resourceCulture); }
        }

        /// <summary>Text: "ms"</summary>
        public static string GuardTime_RowFooter
        {
            get { return ResourceManager.GetString("GuardTime_RowFooter", resourceCulture); }
        }

        /// <summary>Text: "Life time factor"</summary>
        public static string LifeTimeFactor_RowHeader
        {
            get { return ResourceManager.GetString("LifeTimeFactor_RowHeader", resourceCulture); }
        }

        /// <summary>Text: "x guard time"</summary>
        public static string LifeTimeFactor_RowFooter
        {
            get { return ResourceManager.GetString("LifeTimeFactor_RowFooter", resourceCulture); }
        }

        /// <summary>Text: "Node guarding (objects {0:X4}h, {1:X4}h)"</summary>
        public static string NodeGuard_Caption
        {
            get { return ResourceManager.GetString("NodeGuard_Caption", resourceCulture); }
        }

        /// <summary>Text: "Communication cycle period"</summary>
        public static string CommunicationCyclePeriod_RowHeader
        {
            get { return ResourceManager.GetString("CommunicationCyclePeriod_RowHeader", resourceCulture); }
        }

        /// <summary>Text: "µs"</summary>
        public static string CommunicationCyclePeriod_RowFooter
        {
            get { return ResourceManager.GetString("CommunicationCyclePeriod_RowFooter", resourceCulture); }
        }

        /// <summary>Text: "Change communication cycle period"</summary>
        public static string Undo_ChangeCommunicationCyclePeriod
        {
            get { return ResourceManager.GetString("Undo_ChangeCommunicationCyclePeriod", resourceCulture); }
        }

        /// <summary>Text: "Synchronous window length"</summary>
        public static string SynchronousWindowLength_RowHeader
        {
            get { return ResourceManager.GetString("SynchronousWindowLength_RowHeader", resourceCulture); }
        }

        /// <summary>Text: "µs"</summary>
        public static string SynchronousWindowLength_RowFooter
        {
            get { return ResourceManager.GetString("SynchronousWindowLength_RowFooter", resourceCulture); }
        }

        /// <summary>Text: "SDO parameters"</summary>
        public static string SdoParameter_Control_Caption
        {
            get { return ResourceManager.GetString("SdoParameter_Control_Caption", resourceCulture); }
        }

        /// <summary>Text: "Parameters..."</summary>
        public static string SdoParameter_Control_ButtonOpenParameterDialog
        {
            get { return ResourceManager.GetString("SdoParameter_Control_ButtonOpenParameterDialog", resourceCulture); }
        }

        /// <summary>Text: "COB-ID client -&gt; server"</summary>
        public static string SdoParameter_Control_PropCobIdClientToServer
        {
            get { return ResourceManager.GetString("SdoParameter_Control_PropCobIdClientToServer", resourceCulture); }
        }

        /// <summary>Text: "COB-ID server -&gt; client"</summary>
        public static string SdoParameter_Control_PropCobIdServerToClient
        {
            get { return ResourceManager.GetString("SdoParameter_Control_PropCobIdServerToClient", resourceCulture); }
        }

        /// <summary>Text: "Node ID of the SDO client"</summary>
        public static string SdoParameter_Control_PropAssociatedNodeId
        {
            get { return ResourceManager.GetString("SdoParameter_Control_PropAssociatedNodeId", resourceCulture); }
        }

        /// <summary>Text: "Change parameter"</summary>
        public static string ActionParameterChange
        {
            get { return ResourceManager.GetString("ActionParameterChange", resourceCulture); }
        }

        /// <summary>Text: "Change life time factor"</summary>
        public static string ActionLifeTimeFactor
        {
            get { return ResourceManager.GetString("ActionLifeTimeFactor", resourceCulture); }
        }

        /// <summary>Text: "Guard time"</summary>
        public static string ActionGuardTime
        {
            get { return ResourceManager.GetString("ActionGuardTime", resourceCulture); }
        }

        /// <summary>Text: "Change producer heartbeat time"</summary>
        public static string ActionHeartbeatProducer
        {
            get { return ResourceManager.GetString("ActionHeartbeatProducer", resourceCulture); }
        }

        /// <summary>Text: "Enable heartbeat consumer"</summary>
        public static string ActionHeartbeatConsumer
        {
            get { return ResourceManager.GetString("ActionHeartbeatConsumer", resourceCulture); }
        }

        /// <summary>Text: "Illegal value of attribute {0}: "{1}""</summary>
        public static string Logger_Warn_Attrib_Illegal
        {
            get { return ResourceManager.GetString("Logger_Warn_Attrib_Illegal", resourceCulture); }
        }

        /// <summary>Text: "Value of {0} out of range: {1}"</summary>
        public static string Logger_Warn_Attrib_OutOfRange
        {
            get { return ResourceManager.GetString("Logger_Warn_Attrib_OutOfRange", resourceCulture); }
        }

        /// <summary>Text: "Line too long, cut off: {0}"</summary>
        public static string Logger_Warn_Parser_LineTooLong
        {
            get { return ResourceManager.GetString("Logger_Warn_Parser_LineTooLong", resourceCulture); }
        }

        /// <summary>Text: "Section [{0}] appears more than once."</summary>
        public static string Logger_Warn_Parser_SectionDuplicated
        {
            get { return ResourceManager.GetString("Logger_Warn_Parser_SectionDuplicated", resourceCulture); }
        }

        /// <summary>Text: "Section [{0}] not found."</summary>
        public static string Logger_Warn_Parser_SectionNotFound
        {
            get { return ResourceManager.GetString("Logger_Warn_Parser_SectionNotFound", resourceCulture); }
        }

        /// <summary>Text: "Parameter {0}: the value "{2}" does not fit the data type {1}."</summary>
        public static string GsdmlExport_WarnDataType
        {
            get { return ResourceManager.GetString("GsdmlExport_WarnDataType", resourceCulture); }
        }

        /// <summary>Text: "No device produces a heartbeat."</summary>
        public static string exportWarn_no_heartbeat_slave
        {
            get { return ResourceManager.GetString("exportWarn_no_heartbeat_slave", resourceCulture); }
        }

        /// <summary>Text: "The CANopen manager consumes heartbeats, but no device produces one."</summary>
        public static string exportWarn_manager_consumer_non_zero
        {
            get { return ResourceManager.GetString("exportWarn_manager_consumer_non_zero", resourceCulture); }
        }

        /// <summary>Text: "The CANopen manager produces a heartbeat, but no device consumes it."</summary>
        public static string exportWarn_manager_producer_non_zero
        {
            get { return ResourceManager.GetString("exportWarn_manager_producer_non_zero", resourceCulture); }
        }

        /// <summary>Text: "Heartbeat is recommended instead of node guarding."</summary>
        public static string exportWarn_prefer_heartbeat_over_guarding
        {
            get { return ResourceManager.GetString("exportWarn_prefer_heartbeat_over_guarding", resourceCulture); }
        }

        /// <summary>Text: "The producer heartbeat time of the CANopen manager must be lower than the consumer heartbeat time of the device."</summary>
        public static string exportWarn_manager_producer_not_lower_slave_consumer
        {
            get { return ResourceManager.GetString("exportWarn_manager_producer_not_lower_slave_consumer", resourceCulture); }
        }

        /// <summary>Text: "The producer heartbeat time of the device must be lower than the consumer heartbeat time of the devices that monitor it."</summary>
        public static string exportWarn_slave_producer_not_lower_consumer
        {
            get { return ResourceManager.GetString("exportWarn_slave_producer_not_lower_consumer", resourceCulture); }
        }

        /// <summary>Text: "The producer heartbeat time of the device must be lower than the consumer heartbeat time of the CANopen manager."</summary>
        public static string exportWarn_slave_producer_not_lower_manager_consumer
        {
            get { return ResourceManager.GetString("exportWarn_slave_producer_not_lower_manager_consumer", resourceCulture); }
        }

        /// <summary>Text: "The consumer heartbeat time of the device should exceed the producer heartbeat time of the CANopen manager by a larger margin."</summary>
        public static string exportWarn_manager_producer_lower_slave_consumer_inc
        {
            get { return ResourceManager.GetString("exportWarn_manager_producer_lower_slave_consumer_inc", resourceCulture); }
        }

        /// <summary>Text: "The consumer heartbeat time of the monitoring devices should exceed the producer heartbeat time of the device by a larger margin."</summary>
        public static string exportWarn_slave_producer_lower_consumer_inc
        {
            get { return ResourceManager.GetString("exportWarn_slave_producer_lower_consumer_inc", resourceCulture); }
        }

        /// <summary>Text: "The consumer heartbeat time of the CANopen manager should exceed the producer heartbeat time of the device by a larger margin."</summary>
        public static string exportWarn_slave_producer_lower_manager_consumer_inc
        {
            get { return ResourceManager.GetString("exportWarn_slave_producer_lower_manager_consumer_inc", resourceCulture); }
        }

        /// <summary>Text: "Bus load of the SYNC messages: {0} %"</summary>
        public static string exportWarn_info_busload_sync
        {
            get { return ResourceManager.GetString("exportWarn_info_busload_sync", resourceCulture); }
        }

        /// <summary>Text: "Bus load of the synchronous PDOs: {0} %"</summary>
        public static string exportWarn_info_busload_pdo_sync
        {
            get { return ResourceManager.GetString("exportWarn_info_busload_pdo_sync", resourceCulture); }
        }

        /// <summary>Text: "Bus load of node guarding: {0} %"</summary>
        public static string exportWarn_info_busload_guard
        {
            get { return ResourceManager.GetString("exportWarn_info_busload_guard", resourceCulture); }
        }

        /// <summary>Text: "Bus load of the heartbeat messages: {0} %"</summary>
        public static string exportWarn_info_busload_heartbeat
        {
            get { return ResourceManager.GetString("exportWarn_info_busload_heartbeat", resourceCulture); }
        }

        /// <summary>Text: "Bus load of the event-timer PDOs: {0} %"</summary>
        public static string exportWarn_info_busload_event_timer
        {
            get { return ResourceManager.GetString("exportWarn_info_busload_event_timer", resourceCulture); }
        }

        /// <summary>Text: "The CAN bus is overloaded: bus load {0} %"</summary>
        public static string exportWarn_bus_overload
        {
            get { return ResourceManager.GetString("exportWarn_bus_overload", resourceCulture); }
        }

        /// <summary>Text: "High bus load: {0} %"</summary>
        public static string exportWarn_warn_busload50
        {
            get { return ResourceManager.GetString("exportWarn_warn_busload50", resourceCulture); }
        }

        /// <summary>Text: "Lower the bus load: raise the communication cycle period, the event timers, inhibit times or heartbeat times, or choose a higher baud rate."</summary>
        public static string exportWarn_busload_recommend
        {
            get { return ResourceManager.GetString("exportWarn_busload_recommend", resourceCulture); }
        }

        /// <summary>Text: "Bus load: {0} %"</summary>
        public static string exportInfo_busload
        {
            get { return ResourceManager.GetString("exportInfo_busload", resourceCulture); }
        }

        /// <summary>Text: "The node ID of the CANopen manager is used by another device."</summary>
        public static string exportError_ManagerNodeID
        {
            get { return ResourceManager.GetString("exportError_ManagerNodeID", resourceCulture); }
        }

        /// <summary>Text: "Two PDOs use the same COB-ID."</summary>
        public static string exportError_Improper_PDOIdentifiers
        {
            get { return ResourceManager.GetString("exportError_Improper_PDOIdentifiers", resourceCulture); }
        }

        /// <summary>Text: "An emergency COB-ID is used more than once."</summary>
        public static string exportError_Improper_EmcyIdentifiers
        {
            get { return ResourceManager.GetString("exportError_Improper_EmcyIdentifiers", resourceCulture); }
        }

        /// <summary>Text: "The SYNC COB-ID is used by another object."</summary>
        public static string exportError_Improper_SyncIdentifiers
        {
            get { return ResourceManager.GetString("exportError_Improper_SyncIdentifiers", resourceCulture); }
        }

        /// <summary>Text: "The TIME COB-ID is used by another object."</summary>
        public static string exportError_Improper_TimeIdentifiers
        {
            get { return ResourceManager.GetString("exportError_Improper_TimeIdentifiers", resourceCulture); }
        }

        /// <summary>Text: "More than one device produces the SYNC message."</summary>
        public static string exportError_MultipleSyncProducers
        {
            get { return ResourceManager.GetString("exportError_MultipleSyncProducers", resourceCulture); }
        }

        /// <summary>Text: "More than one device produces the time stamp (TIME)."</summary>
        public static string exportError_MultipleTimeProducers
        {
            get { return ResourceManager.GetString("exportError_MultipleTimeProducers", resourceCulture); }
        }

        /// <summary>Text: "SYNC and TIME use the same COB-ID."</summary>
        public static string exportError_SameSyncTime
        {
            get { return ResourceManager.GetString("exportError_SameSyncTime", resourceCulture); }
        }

        /// <summary>Text: "A COB-ID collides with the NMT error control identifiers (700h + node ID)."</summary>
        public static string exportError_Improper_NMTIdentifiers
        {
            get { return ResourceManager.GetString("exportError_Improper_NMTIdentifiers", resourceCulture); }
        }

        /// <summary>Text: "The COB-ID 0 is reserved for NMT."</summary>
        public static string exportError_Improper_NMT0Identifier
        {
            get { return ResourceManager.GetString("exportError_Improper_NMT0Identifier", resourceCulture); }
        }

        /// <summary>Text: "An SDO COB-ID (server -&gt; client) is used by another object."</summary>
        public static string exportError_Improper_SDOTxIdentifier
        {
            get { return ResourceManager.GetString("exportError_Improper_SDOTxIdentifier", resourceCulture); }
        }

        /// <summary>Text: "An SDO COB-ID (client -&gt; server) is used by another object."</summary>
        public static string exportError_Improper_SDORxIdentifier
        {
            get { return ResourceManager.GetString("exportError_Improper_SDORxIdentifier", resourceCulture); }
        }

        /// <summary>Text: "Device {0} (node ID {1}): heartbeat and node guarding must not be used together."</summary>
        public static string exportWarn_heartbeat_guarding_not_together
        {
            get { return ResourceManager.GetString("exportWarn_heartbeat_guarding_not_together", resourceCulture); }
        }

        /// <summary>Text: "Device {0} has too many PDOs."</summary>
        public static string exportError_TooManyPDOs
        {
            get { return ResourceManager.GetString("exportError_TooManyPDOs", resourceCulture); }
        }

        /// <summary>Text: "Device {0} (node ID {1}) is monitored neither by heartbeat nor by node guarding."</summary>
        public static string exportError_NeitherHeartbeatNorGuarding
        {
            get { return ResourceManager.GetString("exportError_NeitherHeartbeatNorGuarding", resourceCulture); }
        }

        /// <summary>Text: "GSDML supports only objects whose size is a whole number of bytes."</summary>
        public static string errorMessage_UnsupportedGranularity
        {
            get { return ResourceManager.GetString("errorMessage_UnsupportedGranularity", resourceCulture); }
        }

        /// <summary>Text: "The EDS file of device {0} is not valid."</summary>
        public static string DeviceLibraryManager_VerifySlaveFailed
        {
            get { return ResourceManager.GetString("DeviceLibraryManager_VerifySlaveFailed", resourceCulture); }
        }

        /// <summary>Text: "The EDS file of device {0} could not be checked."</summary>
        public static string DeviceLibraryManager_VerifySlaveException
        {
            get { return ResourceManager.GetString("DeviceLibraryManager_VerifySlaveException", resourceCulture); }
        }

        /// <summary>Text: "The device was not added to the device library."</summary>
        public static string DeviceLibraryManager_VerifySlaveHint
        {
            get { return ResourceManager.GetString("DeviceLibraryManager_VerifySlaveHint", resourceCulture); }
        }

        /// <summary>Text: "The folder {0} does not hold a valid EDS file."</summary>
        public static string DeviceLibraryManager_VerifyFolderFailed
        {
            get { return ResourceManager.GetString("DeviceLibraryManager_VerifyFolderFailed", resourceCulture); }
        }

        /// <summary>Text: "The GSDML export is finished."</summary>
        public static string messageBox_Export_finished
        {
            get { return ResourceManager.GetString("messageBox_Export_finished", resourceCulture); }
        }

        /// <summary>Text: "The GSDML export is finished. Please read the recommendations in the output window."</summary>
        public static string messageBox_Export_finished_recommendations
        {
            get { return ResourceManager.GetString("messageBox_Export_finished_recommendations", resourceCulture); }
        }

        /// <summary>Text: "The DCF export is finished."</summary>
        public static string messageBox_DCF_finished
        {
            get { return ResourceManager.GetString("messageBox_DCF_finished", resourceCulture); }
        }

        /// <summary>Text: "The GSDML export failed"</summary>
        public static string errorMessage_GSDMLExport
        {
            get { return ResourceManager.GetString("errorMessage_GSDMLExport", resourceCulture); }
        }
    }
}
