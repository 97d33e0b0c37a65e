using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;

namespace GsdmlComposer.Gui.ViewModels
{
    ///<summary>
    ///Viewmodel of the manufacturer entries (0x1008, 0x1009, 0x100A).
    ///</summary>
    public class ManufacturerEntriesViewModel
    {
        private readonly ManufacturerEntries _model;

        public ManufacturerEntriesViewModel(ManufacturerEntries dataModel)
        {
            _model = dataModel;
        }

        public bool Available { get { return _model.Available; } }

        public string DeviceName { get { return _model.DeviceNameAvailable ? _model.DeviceName : string.Empty; } }

        public string SoftwareVersion { get { return _model.SoftwareVersionAvailable ? _model.SoftwareVersion : string.Empty; } }

        public string HardwareVersion { get { return _model.HardwareVersionAvailable ? _model.HardwareVersion : string.Empty; } }
    }
}
