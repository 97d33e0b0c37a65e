using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A [Comments] section.
    /// </summary>
    public interface IComments : IConfigSection
    {
        IEnumerable<string> Lines { get; set; }
    }
}
