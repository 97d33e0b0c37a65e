/*
 * Holds a config section's ordered list of 16-bit module indices and carries it through copy
 * construction and custom serialization. The class owns its list: every assignment to
 * ModuleIndices copies the given values in, and NrOfEntries reports how many are held.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    [Serializable]
    internal partial class ConnectedModules : ConfigSection,
                                              IConnectedModules
    {
        private readonly IList<UInt16> _moduleIndices = new List<UInt16>();
        private static readonly ConnectedModules _empty = new ConnectedModules();

        /// <summary>
        /// Rebuilds the list from the "ModuleIndices" entry written by GetObjectData; when that
        /// entry is null the list stays empty and the setter is not called.
        /// </summary>
        protected ConnectedModules(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _moduleIndices = new List<UInt16>();
            var indices = (IEnumerable<UInt16>) info.GetValue("ModuleIndices", typeof(List<UInt16>));
            if (indices != null)
            {
                ModuleIndices = indices;
            }
        }

        public ConnectedModules(IConnectedModules connectedModules)
            : base(connectedModules)
        {
            ModuleIndices = connectedModules.ModuleIndices;
        }

        public IEnumerable<UInt16> ModuleIndices
        {
            get { return _moduleIndices; }
            // Clears first, so assigning replaces rather than appends; a null value throws only
            // after the old entries are gone.
            set
            {
                _moduleIndices.Clear();
                foreach (var index in value)
                {
                    _moduleIndices.Add(index);
                }
            }
        }

        public Int32 NrOfEntries
        {
            get { return _moduleIndices.Count; }
        }

        public static IConnectedModules Empty
        {
            get { return _empty; }
        }

        private void ConnectedModulesInvariant()
        {}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // This key must match the one read in the serialization constructor, and the list is
            // stored as its List<UInt16> runtime object.
            info.AddValue("ModuleIndices", _moduleIndices);
        }
    }
}
