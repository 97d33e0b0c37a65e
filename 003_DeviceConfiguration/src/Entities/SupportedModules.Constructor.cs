using System.Collections.Generic;
using System.Runtime.Serialization;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    public partial class SupportedModules : ISerializable
    {
        private SupportedModules()
            : base("SupportedModules")
        {
            _modules = new List<IModule>();
        }
    }
}
