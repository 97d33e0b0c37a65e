using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The [DummyUsage] section of an EDS file.
    /// </summary>
    public interface IDummyUsage : IConfigSection
    {
        IEnumerable<IObjectEntity> Dummies { get; set; }
    }
}
