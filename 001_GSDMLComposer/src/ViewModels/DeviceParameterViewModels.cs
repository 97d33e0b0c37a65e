/*
 * Builds and caches the sub-view-models behind a device's parameter pages. Each property creates
 * its object on the first read and returns that same instance on every later read. The receive and
 * transmit PDO mapping models share the group item's PdoConfiguration and this model's undo-redo
 * area. The two communication models differ only by a receive flag. The monitoring and
 * predefined-object models take their parameter objects from properties that are cached the same
 * way, so each model and its property expose one shared instance.
 */
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using DejaVu;
using GsdmlComposer.Utilities.Localization;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;

namespace GsdmlComposer.Gui.ViewModels
{
    public partial class DeviceParameterViewModels : UndoRedoViewModel
    {
        private readonly GroupItemViewModel _groupItemViewModel;
        private readonly IDevice _device;
        private PdoMappingViewModel _receivePdoViewModel;
        private PdoMappingViewModel _transmitPdoViewModel;
        private PdoCommunicationParameterViewModel _receivePdoCommunicationViewViewModel;
        private PdoCommunicationParameterViewModel _transmitdoCommunicationViewViewModel;
        private MonitoringViewModel _monitoringViewModel;
        /// <summary>
        /// Cached so that MonitoringViewModel and the MonitoringParameter property hand out the
        /// same object.
        /// </summary>
        private MonitoringParameter _monitoringParameter;
        private PredefinedObjectsViewModel _predefinedObjectsViewModel;
        private PredefinedObjectsParameter _predefinedObjectsParameter;
        private SdoConfigurationViewModel _sdoConfigurationViewModel;
        private MasterSettingsViewModel _masterSettingsViewModel;
        private ModuleConfigurationViewModel _ModuleConfigurationViewModel;

        public PdoMappingViewModel ReceivePdoViewModel
        {
            get
            {
                // The first read creates the receive mapping model from the group item's PDO
                // configuration, and every later read returns that stored instance.
                return _receivePdoViewModel ??
                        (_receivePdoViewModel =
                            PdoMappingViewModel.CreateReceivePdoMappingViewModel
                            (_groupItemViewModel.GroupItem.PdoConfiguration, UndoRedoArea));
            }
        }

        public PdoMappingViewModel TransmitPdoViewModel
        {
            get
            {
                return _transmitPdoViewModel ??
                      (_transmitPdoViewModel =
                        PdoMappingViewModel.CreateTransmitPdoMappingViewModel
                        (_groupItemViewModel.GroupItem.PdoConfiguration, UndoRedoArea));
            }
        }

        public PdoCommunicationParameterViewModel ReceivePdoCommunicationParameterViewModel
        {
            get
            {
                // Passing true selects the receive side, while the transmit property passes false.
                return _receivePdoCommunicationViewViewModel ??
                       (_receivePdoCommunicationViewViewModel =
                        new PdoCommunicationParameterViewModel(_groupItemViewModel, true));
            }
        }

        public PdoCommunicationParameterViewModel TransmitPdoCommunicationParameterViewModel
        {
            get
            {
                return _transmitdoCommunicationViewViewModel ??
                       (_transmitdoCommunicationViewViewModel =
                        new PdoCommunicationParameterViewModel(_groupItemViewModel, false));
            }
        }

        public MonitoringViewModel MonitoringViewModel
        {
            // Reads the MonitoringParameter property, which creates the parameter first if it does
            // not exist yet.
            get { return _monitoringViewModel ?? (_monitoringViewModel = new MonitoringViewModel(_groupItemViewModel, MonitoringParameter)); }
        }

        public MonitoringParameter MonitoringParameter
        {
            get { return _monitoringParameter ?? (_monitoringParameter = new MonitoringParameter(_device)); }
        }

        public PredefinedObjectsViewModel PredefinedObjectsViewModel
        {
            // Reads the PredefinedObjectsParameter property, which creates the parameter first if
            // needed, so both share it.
            get { return _predefinedObjectsViewModel ?? (_predefinedObjectsViewModel = new PredefinedObjectsViewModel(_groupItemViewModel, PredefinedObjectsParameter)); }
        }

        public PredefinedObjectsParameter PredefinedObjectsParameter
        {
            get { return _predefinedObjectsParameter ?? (_predefinedObjectsParameter = new PredefinedObjectsParameter(_device)); }
        }

        public SdoConfigurationViewModel SdoConfigurationViewModel
        {
            // The SdoConfiguration wrapping the device is built only once, together with the
            // cached view model, and nothing else keeps a reference to it.
            get { return _sdoConfigurationViewModel ?? (_sdoConfigurationViewModel = new SdoConfigurationViewModel(_groupItemViewModel, new SdoConfiguration(_device))); }
        }

        public MasterSettingsViewModel MasterSettingsViewModel
        {
            // The MasterSettings object is created along with the view model and lives only inside
            // it.
            get { return _masterSettingsViewModel ?? (_masterSettingsViewModel = new MasterSettingsViewModel(_groupItemViewModel, new MasterSettings(_device))); }
        }

        public ModuleConfigurationViewModel ModuleConfigurationViewModel
        {
            // Unlike the other models, this one is built from the device and the undo-redo area
            // rather than from the group item view model.
            get { return _ModuleConfigurationViewModel ?? (_ModuleConfigurationViewModel = new ModuleConfigurationViewModel(_device, UndoRedoArea)); }
        }

        /// <summary>
        /// Finished undo or redo commands trigger no property refresh here.
        /// </summary>
        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            //UNUSED
        }
    }
}
