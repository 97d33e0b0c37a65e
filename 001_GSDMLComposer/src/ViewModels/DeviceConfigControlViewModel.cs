/*
 * Declares an internal view-model class that has no fields, properties or methods, so it holds no
 * state and does nothing.
 */
using DejaVu;
using GsdmlComposer.DeviceConfiguration;
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    class DeviceConfigControlViewModel
    {
    }
}
