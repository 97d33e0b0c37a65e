using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The [ConnectedModules] section of a DCF file: the index of the module in each slot.
    /// </summary>
    public interface IConnectedModules : IConfigSection
    {
        IEnumerable<ushort> ModuleIndices { get; set; }
        int NrOfEntries { get; }
    }
}
