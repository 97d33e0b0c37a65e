/*
 * View model over a DeviceLibraryManager that tracks one selected library entry and raises
 * property-change notices for Devices and the selection when entries are added, removed, undone or
 * redone. Devices is read from the manager on every access, so each notice makes bound views query
 * it again. Duplicate imports are found by comparing EDS checksums, and changes are forwarded to
 * the main form's instance of this view model.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Gui.Helper.Views;
using GsdmlComposer.Utilities.Miscellaneous;
namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// Implements the view model for the device library dialog.
    /// This handles the UI to Model logic as well as User interface logic.
    /// </summary>
    public class DeviceLibraryViewModel : ExtendedViewModelBase
    {
        #region Private members

        readonly DeviceLibraryManager _libraryManager;
        DeviceLibraryEntry _selectedEntry;

        #endregion

        public DeviceLibraryViewModel(DeviceLibraryManager libraryManager)
            : base("DeviceLibraryViewModel")
        {
            _libraryManager = libraryManager;
        }

        #region Properties

        public DeviceLibraryManager LibraryManager
        {
            get
            {
                return _libraryManager;
            }
        }

        public IEnumerable<DeviceLibraryEntry> Devices
        {
            get
            {
                return _libraryManager.GetDevices();
            }
        }

        public DeviceLibraryEntry SelectedDeviceLibraryEntry
        {
            get
            {
                return _selectedEntry;
            }
            set
            {
                _selectedEntry = value;
                RaisePropertyChanged(() => SelectedDeviceLibraryEntry);
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Scans every device in turn using ordinal string equality; two null checksums also count
        /// as a match.
        /// </summary>
        public bool edsIsAlreadyImported(string edsMd5)
        {
            foreach (var entry in _libraryManager.GetDevices())
            {
                if (entry.EdsMd5Sum == edsMd5)
                    return true;
            }

            return false;
        }

        public void CreateNewLibraryEntry(string name, string edsFile, string edsMd5,
                                    string imageData, uint profileNo, uint vendorId)
        {
            DeviceLibraryEntry newEntry = new DeviceLibraryEntry(_libraryManager)
            {
                DeviceName = name,
                EdsFullFilename = edsFile,
                ImageData = imageData,
                ProfileNo = profileNo,
                VendorId = vendorId,
                EdsMd5Sum = edsMd5,
            };

            // The new entry is selected before it is added, so the selection notice fires while
            // Devices does not yet list it. The Devices notice follows the Add.
            SelectedDeviceLibraryEntry = newEntry;
            _libraryManager.Add(newEntry);

            RaisePropertyChanged(() => Devices);
        }

        public void DeleteSelectedEntry()
        {
            // Does nothing when no entry is selected.
            if (SelectedDeviceLibraryEntry != null)
            {
                _libraryManager.Remove(SelectedDeviceLibraryEntry);
                // Clearing the selection raises its own notice, which comes before the Devices
                // notice.
                SelectedDeviceLibraryEntry = null;
                RaisePropertyChanged(() => Devices);
            }
        }

        public void Save()
        {
            _libraryManager.SaveToXml();
        }

        public void PropagateChanges()
        {
            RaisePropertyChanged(() => Devices);

            // Propagate the Undo/Redo or Add that could have been 
            // triggered in the form to the Main form.
            var mainViewModel = ViewModelManager.GetInstance().MainForm.GetDevLibViewModel();
            // When this is the main form's instance, the check stops it from forwarding to itself,
            // so the chain ends after one hop.
            if (mainViewModel != this)
            {
                mainViewModel.PropagateChanges();
            }
        }

        /// <summary>
        /// Returns the manager's static default path rather than a per-instance one.
        /// </summary>
        public string GetPath()
        {
            return DeviceLibraryManager.DefaultLibraryFilePath;
        }
        #endregion

        #region Protected methods
        protected override void OnUndoRedoCommandDone(object sender, DejaVu.CommandDoneEventArgs e)
        {
            // Any done type other than Commit refreshes bindings to the selected entry; a commit
            // raises nothing.
            if (e.CommandDoneType != DejaVu.CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => SelectedDeviceLibraryEntry);
            }
        }
        #endregion
    }
}
