/*
 * Keeps a list of module indices whose edits go through a DejaVu UndoRedoList, seeded from another
 * IConnectedModules when constructed.
 */
namespace GsdmlComposer.DeviceConfiguration.CanGuiEntities
{
    using Entities;
    using Interfaces;
    using DejaVu.Collections.Generic;
    using System.Collections.Generic;

    internal class UndoRedoConnectedModules : ConfigSection, IConnectedModules
    {
        private readonly DejaVu.Collections.Generic.UndoRedoList<ushort> _modules;

        public UndoRedoConnectedModules(IConnectedModules connectedModules)
            : base(connectedModules)
        {
            _modules = new UndoRedoList<ushort>(connectedModules.ModuleIndices);
        }

        public IEnumerable<ushort> ModuleIndices
        {
            get
            {
                // The getter hands out the list object itself rather than a snapshot, so a caller
                // enumerating it sees later edits.
                return _modules;
            }

            set
            {
                // Clearing first makes assignment a full replacement, so afterwards NrOfEntries
                // equals the number of items in value.
                _modules.Clear();
                _modules.AddRange(value);
            }
        }

        public int NrOfEntries
        {
            get
            {
                return _modules.Count;
            }
        }
    }
}
