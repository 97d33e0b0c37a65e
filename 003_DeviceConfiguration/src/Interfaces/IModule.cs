using System;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A module of a modular device ([Mn...] sections, CiA 306).
    /// </summary>
    [ContractClass(typeof(ModuleContracts))]
    public interface IModule
    {
        IModuleFixedObjects FixedObjects { get; }
        IComments ModuleComments { get; }
        IDeviceInfo ModuleInfo { get; }
        IModuleSubExtends ModuleSubExtends { get; }
        string ModuleName { get; }
        UInt16 ModuleIndex { get; }
    }
}
