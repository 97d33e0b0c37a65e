/*
 * Bundles the four view models of a device's information page. Each one is created once in the
 * constructor: three from the device model and the communication settings from the group item view
 * model. The properties are read-only from outside afterwards.
 */
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.ViewModels
{
    public class DeviceInformationViewModel
    {
        private IDevice _deviceModel;

        public DeviceInformationViewModel(IDevice dataModel, GroupItemViewModel gm)
        {
            _deviceModel = dataModel;

            // Each of the three sub view models wraps a freshly built data object drawn from the
            // same device model.
            DeviceIdentityRecordViewModel = new DeviceIdentityRecordViewModel(DeviceIdentityRecord.Create(dataModel));
            DeviceTypeViewModel = new DeviceTypeViewModel(new DeviceTypeEntry(dataModel));
            ManufacturerEntriesViewModel = new ManufacturerEntriesViewModel(new ManufacturerEntries(dataModel));
            DevCommSettingsViewModel = new DevCommSettingsViewModel(gm);
        }

        #region Properties

        public DeviceIdentityRecordViewModel DeviceIdentityRecordViewModel { get; private set; }
        public DeviceTypeViewModel DeviceTypeViewModel { get; private set; }
        public ManufacturerEntriesViewModel ManufacturerEntriesViewModel { get; private set; }
        public DevCommSettingsViewModel DevCommSettingsViewModel { get; private set; }

        #endregion
    }
}
