using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A section that lists entries as numbered keys.
    /// </summary>
    public interface IEntryListing : IConfigSection
    {
        IEnumerable<string> Entries { get; set; }
    }
}
