/*
 * Contract class for IModuleFixedObjects, linked by ContractClassFor; it also satisfies
 * IEntryListing, INumberOfEntries and IConfigSection with placeholder members.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <remarks>
    /// DS-309, p10
    /// </remarks>
	[ContractClassFor(typeof(IModuleFixedObjects))]
    internal abstract class ModuleFixedObjectsContract : IModuleFixedObjects, IEntryListing, INumberOfEntries, IConfigSection
    {
        IEnumerable<IObjectEntity> IModuleFixedObjects.Objects { get; set;}
        IEnumerable<string> IEntryListing.Entries { get; set; }
        /// <summary>
        /// NrOfEntries has only a getter here, and it always returns 0.
        /// </summary>
        ushort INumberOfEntries.NrOfEntries
        { 
	        get { return 0; }
		}

        string IConfigSection.Name { get; set; }
    }
}
