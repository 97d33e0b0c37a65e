using System;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    /// A module a modular device supports, detached from the file it was read from.
    /// </summary>
    [Serializable]
    public class Module : IModule
    {
        public Module(IModule module)
        {
            FixedObjects = new ModuleFixedObjects(module.FixedObjects);
            ModuleComments = new Comments(module.ModuleComments);
            ModuleInfo = module.ModuleInfo;
            ModuleSubExtends = new ModuleSubExtends(module.ModuleSubExtends);
            ModuleName = module.ModuleName;
            ModuleIndex = module.ModuleIndex;
        }

        public IModuleFixedObjects FixedObjects { get; private set; }
        public IComments ModuleComments { get; private set; }
        public IDeviceInfo ModuleInfo { get; private set; }
        public IModuleSubExtends ModuleSubExtends { get; private set; }
        public string ModuleName { get; private set; }
        public UInt16 ModuleIndex { get; private set; }
    }
}
