using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The [SupportedModules] section of an EDS file.
    /// </summary>
    [ContractClass(typeof(SupportedModulesContract))]
    public interface ISupportedModules : IConfigSection
    {
        IList<IModule> Modules { get; set; }
        int NrOfEntries { get; }
    }
}
