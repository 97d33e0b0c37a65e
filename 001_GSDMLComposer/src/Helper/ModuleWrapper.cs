using System.ComponentModel;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.Helper
{
    /// <summary>
    /// Read-only view of a module for the property grid.
    /// </summary>
    public class ModuleWrapper
    {
        private readonly IModule _module;

        public ModuleWrapper(IModule module)
        {
            _module = module;
        }

        [ReadOnly(true)]
        public string ModuleName { get { return _module.ModuleName; } }

        [ReadOnly(true)]
        public ushort ModuleIndex { get { return _module.ModuleIndex; } }

        [ReadOnly(true)]
        public string ProductName { get { return _module.ModuleInfo == null ? null : _module.ModuleInfo.ProductName; } }

        [ReadOnly(true)]
        public string ProductNumber { get { return _module.ModuleInfo == null ? null : _module.ModuleInfo.ProductNumber; } }

        [ReadOnly(true)]
        public string VendorName { get { return _module.ModuleInfo == null ? null : _module.ModuleInfo.VendorName; } }

        public override string ToString()
        {
            return ModuleName;
        }
    }
}
