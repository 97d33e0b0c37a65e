using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The objects a module fixes ([MnFixedObjects], CiA 306).
    /// </summary>
    [ContractClass(typeof(ModuleFixedObjectsContract))]
    public interface IModuleFixedObjects : IEntryListing, INumberOfEntries
    {
        IEnumerable<IObjectEntity> Objects { get; set; }
    }
}
