using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Configuration;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the SDO page: one <see cref="SdoParameterViewModel"/> per server and client SDO record.
    /// </summary>
    public class SdoConfigurationViewModel
    {
        private readonly SdoConfiguration _model;

        public SdoConfigurationViewModel(GroupItemViewModel owner, SdoConfiguration model)
        {
            _model = model;
            ServerSdoParameterViewModels = model.ServerSdoParameter.Select(r => new SdoParameterViewModel(owner) { SelectedParameterRecord = r }).ToList();
            ClientSdoParameterViewModels = model.ClientSdoParameter.Select(r => new SdoParameterViewModel(owner) { SelectedParameterRecord = r }).ToList();
        }

        public IList<SdoParameterViewModel> ServerSdoParameterViewModels { get; private set; }

        public IList<SdoParameterViewModel> ClientSdoParameterViewModels { get; private set; }
    }
}
