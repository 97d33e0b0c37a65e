using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// An object list ([MandatoryObjects], [OptionalObjects], [ManufacturerObjects]).
    /// </summary>
    [ContractClass(typeof(ObjectDictionaryContract))]
    public interface IObjectDictionary : IConfigSection
    {
        IEnumerable<IObjectEntity> Objects { get; set; }
        int SupportedObjects { get; }
    }
}
