using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The sub-objects of an object.
    /// </summary>
    public interface IObjectCollection : IEnumerable<IObjectEntity>
    {
    }
}
