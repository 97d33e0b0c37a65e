using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A section with a NrOfEntries key.
    /// </summary>
    [ContractClass(typeof(NumberOfEntriesContract))]
    public interface INumberOfEntries : IConfigSection
    {
        ushort NrOfEntries { get; }
    }
}
