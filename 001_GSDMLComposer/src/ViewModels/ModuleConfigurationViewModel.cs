/*
 * Edits a device's list of connected modules, choosing from the device's supported modules, with
 * undo and redo. SupportedModules is built once and numbered by position, while ConnectedModules
 * is rebuilt from Device.ConnectedModules.ModuleIndices on every read and written straight back to
 * the device. The view sets SelectedSupportedModules and ToRemove, which drive CanAdd and
 * CanRemove. AddModule and RemoveModule run performAdd or performRemove through PerformUndoRedo,
 * then signal a ConnectedModules change and mark the project as changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Api;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities;
using Localization = GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    public class ModuleConfigurationViewModel : UndoRedoViewModel
    {
        private ConnectedModuleEntry[] _toRemove;

        private ConnectedModuleEntry[] _selectedSupportedModules;

        private IDevice _device;

        private IList<ConnectedModuleEntry> _supportedModules;

        public ModuleConfigurationViewModel(IDevice device, DejaVu.UndoRedoArea undoRedoArea)
            : base("ModuleConfigurationViewModel", undoRedoArea)
        {
            _device = device;
            // Each entry's Index is its position in the device's supported list; the
            // ConnectedModules getter relies on this by reading a stored value n at position n-1.
            _supportedModules = device.SupportedModules.Modules.Select((m, i) => new ConnectedModuleEntry((ushort)i, m)).ToList();
        }



        public IDevice Device
        {
            
            get
            {
                return _device;
            }
            private set
            {
                _device = value;
            }
        }

        public IList<ConnectedModuleEntry> SupportedModules
        {
            get
            {
                return _supportedModules;
            }
            private set
            {
                _supportedModules = value;
            }
        }

        public ConnectedModuleEntry[] ToRemove
        {
            get
            {
                return _toRemove;
            }
            set
            {
                // Setting an equal sequence changes nothing and raises no notification; entries
                // compare equal when their Index matches and they hold the same module reference.
                if (_toRemove != null && _toRemove.SequenceEqual(value))
                    return;
                _toRemove = value;
                RaisePropertyChanged(() => CanRemove);
            }
        }

        public ConnectedModuleEntry[] SelectedSupportedModules
        {
            get
            {
                return _selectedSupportedModules;
            }
            set
            {
                if (_selectedSupportedModules != null && _selectedSupportedModules.SequenceEqual(value))
                    return;

                _selectedSupportedModules = value;
                RaisePropertyChanged(() => CanAdd);
            }
        }

        public bool CanAdd
        {
            get
            {
                return SelectedSupportedModules != null && SelectedSupportedModules.Length > 0;
            }
        }

        public bool CanRemove
        {
            get
            {
                return ToRemove != null && ToRemove.Length > 0;
            }
        }


        public String ConnectedModulesCaption
        {
            get
            {
                return Localization.Main.ConnectedModules_Caption;
            }
        }

        public string SupportedModulesCaption
        {
            get
            {
                return Localization.Main.SupportedModules_Caption;
            }
        }
        

        public IList<ConnectedModuleEntry> ConnectedModules
        {
            get
            {
                // Every read creates new entries, numbered by position: stored values {3, 1} give
                // (0, third supported module) and (1, first supported module), so the sort on
                // Index keeps the device's order.
                var unsortedModules = Device.ConnectedModules.ModuleIndices.Select((a, b) => new ConnectedModuleEntry((ushort)b, SupportedModules[(a - 1)].Module));
                var sortedModules = unsortedModules.OrderBy((a => a.Index)); 
                return new List<ConnectedModuleEntry>(sortedModules);
            }
            private set
            {
                // Only each module's ModuleIndex is stored, in Index order; the extended objects
                // are expanded afterwards because the expansion reads the device with its new
                // indices.
                var sortedValues = value.OrderBy(a => a.Index);
                IEnumerable<ushort> indices = sortedValues.Select(a => a.Module.ModuleIndex);
                Device.ConnectedModules.ModuleIndices = indices;
                Device.ExtendedObjects.Objects = EdsEditor.ExpandModuleObjects(Device);

            }

        }

        /// <summary>
        /// Add a new entry to the list of connected modules.
        /// </summary>
        /// 
        private void performAdd()
        {
            if (CanAdd)
            {
                // Works on a copy that is written back in one assignment, so the device is updated
                // only once per add.
                LinkedList<ConnectedModuleEntry> tempModules = new LinkedList<ConnectedModuleEntry>(ConnectedModules);
                // The insertion point is the Index of the first entry in ToRemove; with nothing
                // selected for removal it is 0, so new modules go after the first connected entry.
                ushort newIdx = CanRemove ? ToRemove[0].Index : (ushort)(0);

                var modulesToAdd = SelectedSupportedModules.Select((a, b) => new ConnectedModuleEntry((ushort)(b + newIdx), a.Module)).ToList();

                // If no entry has that Index, which happens when the list is empty, the first new
                // module goes to the front; otherwise it goes directly after the matching entry
                // and the rest follow in selection order.
                var node = tempModules.SingleOrDefault(a => a.Index == newIdx) == null ? tempModules.AddFirst(modulesToAdd.First()) : tempModules.AddAfter(tempModules.Find(tempModules.SingleOrDefault(a => a.Index == newIdx)), modulesToAdd.First());
                node = modulesToAdd.Skip(1).Aggregate(node, (a, b) => tempModules.AddAfter(a, b));

                int count = modulesToAdd.Count;
                // Shifts every entry after the inserted block by the number of added modules.
                // Example: A0, B1, C2 with insertion point 1 and two new modules X, Y gives A0,
                // B1, X1, Y2, C4, and the setter's stable sort on Index keeps the order A, B, X,
                // Y, C.
                while ((node = node.Next) != null)
                {
                    node.Value.Index += (ushort)count;
                }
                ConnectedModules = tempModules.ToList();
            }
        }

        public void AddModule()
        {
            if (!CanAdd)
                return;

            // The change happens only inside PerformUndoRedo. ConnectedModules is then raised
            // because its getter rebuilds the list from the device.
            PerformUndoRedo("Add module", performAdd);
            RaisePropertyChanged(() => ConnectedModules);
            ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        public void RemoveModule()
        {
            if (!CanRemove)
                return;
            PerformUndoRedo("Remove module", performRemove);
            RaisePropertyChanged(() => ConnectedModules);
            ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// Remove entry from the list of connected modules.
        /// </summary>
        /// 
        private void performRemove()
        {
            if (CanRemove)
            {
                LinkedList<ConnectedModuleEntry> tempModules = new LinkedList<ConnectedModuleEntry>(ConnectedModules);

                foreach (var modToRemove in ToRemove)
                {
                    // LinkedList.Remove finds entries through IEquatable, Index plus module
                    // reference, so the fresh copies built by the getter still match the view's
                    // selected entries.
                    tempModules.Remove(modToRemove); //removed selected
                }

                // Renumbers what is left from 0 in the old order, so that A0, B1, C2 becomes A0,
                // C1 after B is removed; the anonymous items hold the same entries, so the new
                // Index values show up in tempModules.
                var sortedRemoved = tempModules.OrderBy(a => a.Index).Select((a, b) => new { Entry = a, Index = (ushort)b });
                foreach (var tuple in sortedRemoved)
                {
                    tuple.Entry.Index = tuple.Index;
                }
                ConnectedModules = tempModules.ToList();
            }
        }

        /// <summary>
        /// Handels undo/redo operation and triggers events to update the ui.
        /// </summary>
        /// <param name="sender">The sender of the event. </param>
        /// <param name="e">The arguments describing the event.</param>
        protected override void OnUndoRedoCommandDone(object sender, DejaVu.CommandDoneEventArgs e)
        {
            // Undo and redo change the device without going through AddModule or RemoveModule, so
            // the list has to be refreshed here; commits already raise the change themselves.
            if (e.CommandDoneType != DejaVu.CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => ConnectedModules);
            }
        }


        /// <summary>
        /// A class representing a module which is connected to the current module.
        /// Which mean this module will get inserted as DAP into the GSDML-File and 
        /// reference this module instead of the standard DAP.
        /// </summary>
        public class ConnectedModuleEntry : IEquatable<ConnectedModuleEntry>, IEqualityComparer<ConnectedModuleEntry>
        {
            /// <summary>
            /// Creates a new ConnectedModuleEntry.
            /// </summary>
            /// <param name="index">The index of the entry.</param>
            /// <param name="module">The module to reference.</param>
            public ConnectedModuleEntry(UInt16 index, IModule module)
            {
                this.Index = index;
                this.Module = module;
            }

            /// <summary>
            /// Index of the entry determining the order of the entries to inset into the gsdml.
            /// When inserted after the standard DAP, this module will be DAP with this index.
            /// </summary>
            public UInt16 Index
            {
                get;
                set;
            }

            /// <summary>
            /// The module to reference
            /// </summary>
            public IModule Module
            {
                get;
                private set;
            }

            #region comparer

            /// <summary>
            /// Equal when both are the same reference, or when both are non-null and have the same
            /// Index and the same module instance.
            /// </summary>
            public bool Equals(ConnectedModuleEntry x, ConnectedModuleEntry y)
            {

                if (Object.ReferenceEquals(y, x))
                    return true;

                if (x == null || y == null)
                    return false;

                return x.Index == y.Index && Object.ReferenceEquals(x.Module, y.Module);
            }

            public int GetHashCode(ConnectedModuleEntry obj)
            {
                return Module.GetHashCode() << 16 | this.Index;
            }

            public bool Equals(ConnectedModuleEntry other)
            {
                if (other == null)
                    return false;

                if (ReferenceEquals(this, other))
                    return true;

                // Identical rule to the two-argument Equals; SequenceEqual and LinkedList.Remove
                // depend on it.
                return other.Index == this.Index && ReferenceEquals(other.Module, this.Module);
            }
            #endregion

            public override string ToString()
            {
                // Prints the position, the module's ModuleIndex and the product name, e.g. Index 2
                // with ModuleIndex 5 gives "2. 5 " followed by the name.
                return String.Format("{0}. {1} {2}", Index, Module.ModuleIndex, Module.ModuleInfo.ProductName);
            }
        }
    }
}
