using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Api
{
    /// <summary>
    /// Edits the description of a device.
    /// </summary>
    public static class EdsEditor
    {
        /// <summary>
        /// The objects the connected modules add to a device: the fixed objects of each module connected
        /// (module numbers count from 1), once per object index.
        /// </summary>
        public static IEnumerable<IObjectEntity> ExpandModuleObjects(IDevice device)
        {
            var modules = device.SupportedModules.Modules;
            return device.ConnectedModules.ModuleIndices
                         .Select(a => modules.FirstOrDefault(m => m.ModuleIndex == a))
                         .Where(a => a != null)
                         .SelectMany(a => a.FixedObjects.Objects)
                         .GroupBy(a => a.ObjectIndex)
                         .Select(a => (IObjectEntity)new ObjectEntity(a.First()) { Name = a.Key.ToString("X4", CultureInfo.InvariantCulture) })
                         .ToList();
        }
    }
}
