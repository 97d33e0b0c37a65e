using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.Helper.Views
{
    /// <summary>
    /// Data sources of the device configuration views.
    /// </summary>
    public static class DeviceConfigDataSource
    {
        /// <summary>
        /// No objects (shown when there is no device).
        /// </summary>
        public static IEnumerable<IObjectEntity> Empty
        {
            get { return Enumerable.Empty<IObjectEntity>(); }
        }
    }
}
