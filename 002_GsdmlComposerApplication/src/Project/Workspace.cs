/*
 * Holds the state of one open project: a template device profile loaded from a base file, an
 * editable copy of it, export settings and network editor view settings. LoadXMLDeviceProfile must
 * run first, since the restore, CanOpenManager, export, bus load and DCF methods all read the
 * template or the work copy. The GSDML export and bus load check both turn the devices of
 * NetworkManager into DeviceParameter objects. They pass these with the work copy and a mode flag
 * to GsdmlExport. The DCF export writes one file per device into a new folder under the export
 * directory.
 */
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.ProfinetLibrary.Gsdml;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GsdmlComposer.Application.Project
{
    [Serializable]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class Workspace : WorkspaceBase
    {
        /// <summary>
        /// Kept unchanged after loading and used as the source for every fresh work copy; stays
        /// null when the XBIO setting skips loading.
        /// </summary>
        ISO15745Profile _Iso15745ProfilePNTemplate = null;

        public readonly _OtherSettings OtherSettings = new _OtherSettings();
        public readonly ProjectSettings CurrentProjectsSettings = new ProjectSettings();

        /// <summary>
        /// Built from the template by a serialize and deserialize round trip, so edits to it leave
        /// the template untouched.
        /// </summary>
        public ISO15745Profile Iso15745ProfileProjectWorkCopy { get; private set; }

        public void LoadXMLDeviceProfile()
        {
            // With XBIO set, nothing is loaded, and later calls that read the template or the work
            // copy will meet null.
            if (Properties.Settings.Default.XBIO) return;

            _Iso15745ProfilePNTemplate = ISO15745Profile.LoadFromFile(Path.BaseGsdmlFile);

            // CANOpen Manager parameters are defaults
            var canOpenManager = _Iso15745ProfilePNTemplate.ProfileBody.ApplicationProcess.ModuleList.SingleOrDefault(t => t.ID == "DAP1.Module.IDENTIFIER.1");
            if (canOpenManager != null)
            {
                // The manager's parameters are read from the first parameter record of the first
                // virtual submodule. The flag tells the wrapper whether the workspace is in
                // wsmCANopenPN2 mode.
                CanOpenManagerParameter parameter = new CanOpenManagerParameter(canOpenManager.VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], WorkspaceMode == WorkspaceModes.wsmCANopenPN2);
                if(parameter != null)
                {
                    // The heartbeat values are written into the template before the work copy is
                    // made, so both the work copy and every restore start from them.
                    parameter.ProducerHeartbeatTime = 0x3E8;
                    parameter.ConsumerHeartbeatTime = 0x7D0;
                }
            }
            Iso15745ProfileProjectWorkCopy = ISO15745Profile.Deserialize(_Iso15745ProfilePNTemplate.Serialize());
        }

        public void RetoreDefaultXMLDeviceProfile()
        {
            // Discards all edits by rebuilding the work copy from the template, which needs a
            // prior successful LoadXMLDeviceProfile.
            Iso15745ProfileProjectWorkCopy = ISO15745Profile.Deserialize(_Iso15745ProfilePNTemplate.Serialize());
        }

        /// <summary>
        /// Builds a new wrapper on each read over the work copy's matching module. It returns null
        /// when no module has that ID, and SingleOrDefault throws if more than one does.
        /// </summary>
        public CanOpenManagerParameter CanOpenManager
        {
            get
            {
                var canOpenManager = Iso15745ProfileProjectWorkCopy.ProfileBody.ApplicationProcess.ModuleList.SingleOrDefault(t => t.ID == "DAP1.Module.IDENTIFIER.1");
                if (canOpenManager != null)
                {
                    return new CanOpenManagerParameter(canOpenManager.VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], WorkspaceMode == WorkspaceModes.wsmCANopenPN2);
                }
                return null;
            }
        }

        public void ExportGsdml(string projectName)
        {
            if (Properties.Settings.Default.XBIO) return;

            string file = null;
            try
            {
                var devices = NetworkManager.Devices.Select(item => new DeviceParameter(item.DeviceConfig, item.PdoConfiguration));

                // The product placeholder in the file name template becomes "MyDevice_" plus the
                // project name; for project "Line1" it becomes "MyDevice_Line1".
                file = System.IO.Path.Combine(CurrentProjectsSettings.ExportDirectory, Files.GsdmlExportFile.Replace("<productName>", "MyDevice_" + projectName));

                GsdmlExport export = new GsdmlExport(file, Iso15745ProfileProjectWorkCopy, devices, Path.BaseGsdmlFile, WorkspaceMode == WorkspaceModes.wsmCANopenPN2);
                export.Export();

                MessageBox.Show(export.HasRecommendations ? GsdmlComposer.Utilities.Localization.Main.messageBox_Export_finished_recommendations : GsdmlComposer.Utilities.Localization.Main.messageBox_Export_finished, GsdmlComposer.Utilities.Localization.Main.winTitle_Main);
            }
            catch (Exception  e)
            {
                // Removes a partly written export; any failure here is swallowed, including the
                // case where file is still null because the error came before the path was built.
                try{System.IO.File.Delete(file);}catch{}
                string message = string.Format("{0}: {1}", GsdmlComposer.Utilities.Localization.Main.errorMessage_GSDMLExport, e.Message);
                // Only failures other than MessageBoxException get the stack trace appended. For a
                // MessageBoxException, its MessageData is passed to the logger instead.
                if ((!(e is GsdmlExport.MessageBoxException))) message = message + "\n\nStackTrace\n\n" + e.StackTrace;
                System.Windows.Forms.MessageBox.Show(message, GsdmlComposer.Utilities.Localization.Main.errorMessage_Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                IxnedexLogger.AddError(message, (e is GsdmlExport.MessageBoxException) ? ((GsdmlExport.MessageBoxException)e).MessageData : null);
            }
        }

        public double BusLoadCalculator()
        {
            IEnumerable<DeviceParameter> devices = NetworkManager.Devices.Select(item => new DeviceParameter(item.DeviceConfig, item.PdoConfiguration));
            bool bUSLimitexceeded = false;
         
            // The limit flag filled by ref is not read afterwards; only the returned load value
            // reaches the caller.
            var e = GsdmlExport.checkBusload(false, Iso15745ProfileProjectWorkCopy, devices, WorkspaceMode == WorkspaceModes.wsmCANopenPN2, ref bUSLimitexceeded);
        
            return e;
        }


        public void SaveDcf(IEnumerable<IDevice> devices)
        {
            List<string> filenames = new List<string>();
            // A new folder named with the current date and time keeps each DCF export apart from
            // earlier runs.
            string path = System.IO.Path.Combine(CurrentProjectsSettings.ExportDirectory, "DCF-Export_" + System.DateTime.Now.ToString("ddMMyyyy_HHmmss"));
            System.IO.Directory.CreateDirectory(path);
            string fileName;
            foreach (var device in devices)
            {
                var document = new DeviceConfiguration.EDSDocument.EdsDeviceConfig(device);
                // The manager bitrate in Hz is divided by 1000 and truncated to int, so 500000
                // becomes 500. CanOpenManager is rebuilt from the work copy for each device.
                document.DeviceComissioning.Baudrate = (int)(CanOpenManager.BitrateHz / 1000);
                document.SaveToFile(path, out fileName);
                filenames.Add(fileName);
            }

            MessageBox.Show(GsdmlComposer.Utilities.Localization.Main.messageBox_DCF_finished, GsdmlComposer.Utilities.Localization.Main.winTitle_Main);
        }

        private static bool Equal(string s1, string s2)
        {
           // Ignores case; String.Compare also treats two nulls as equal, and a null as unequal to
           // any string.
           return 0 == String.Compare(s1, s2, true);
        }

        public override bool Open()
        {
            bool success = base.Open();
            IxnedexLogger.Trace(null, 1);
            // Assigning IsOpen after the base call raises the change for bound controls even if
            // the base already set it.
            IsOpen = success; // Dirty hack to force property change in binded controls
            return success;
        }
               

        public class ProjectSettings
        {
            private string exportProjectPath;

            public ProjectSettings()
            {
                SetDefaults();
            }

            public void SetDefaults()
            {
                // With an empty directory, Path.Combine returns the file name alone, so exports
                // land relative to the current working directory.
                ExportDirectory = "";
            }

            #region Properties

            public string ExportDirectory
            {
                get { return exportProjectPath; }
                set { exportProjectPath = value; }
            }

            #endregion
        }

        
        public class _OtherSettings : INotifyPropertyChanged
        {
            private bool _NetworkEditorAutoPosition;
            private int _NetworkEditorZoomlevel;
            public event PropertyChangedEventHandler PropertyChanged;

            public bool NetworkEditorAutoPosition
            {
                get { return _NetworkEditorAutoPosition; }
                set
                {
                    // Raises PropertyChanged only when the value actually changes; setting the
                    // same value again notifies nobody.
                    if (_NetworkEditorAutoPosition != value)
                    {
                        _NetworkEditorAutoPosition = value;
                        OnPropertyChanged("NetworkEditorAutoPosition");
                    }
                }
            }
            public int NetworkEditorZoomlevel
            {
                get { return _NetworkEditorZoomlevel; }
                set
                {
                    if (_NetworkEditorZoomlevel != value)
                    {
                        _NetworkEditorZoomlevel = value;
                        OnPropertyChanged("NetworkEditorZoomlevel");
                    }
                }
            }

            public _OtherSettings()
            {
                // Runs before any handler can subscribe, so the defaults are set without notifying
                // anyone.
                SetDefaults();
            }

            public void SetDefaults()
            {
                NetworkEditorZoomlevel = 100;
                NetworkEditorAutoPosition = true;
            }

            private void OnPropertyChanged(string name)
            {
                // Without this check, raising the event with no subscribers would throw
                // NullReferenceException.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }

   
        }

    }
}
