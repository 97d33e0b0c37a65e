using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The sub-indices a module adds to objects ([MnSubExtends], CiA 306).
    /// </summary>
    public interface IModuleSubExtends : IConfigSection
    {
        string ModuleNumber { get; set; }
        IEnumerable<IObjectEntity> SubExtends { get; set; }
    }
}
