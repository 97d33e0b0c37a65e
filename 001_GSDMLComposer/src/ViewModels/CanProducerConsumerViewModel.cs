using System.Collections.Generic;
using GsdmlComposer.Application.ViewModelBase;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the consumer/producer window: the devices of the solution.
    /// </summary>
    public class CanProducerConsumerViewModel : ViewModelBase
    {
        private readonly SolutionViewModel _solutionViewModel;

        public CanProducerConsumerViewModel(SolutionViewModel solutionViewModel)
        {
            _solutionViewModel = solutionViewModel;
        }

        public IEnumerable<GroupItemViewModel> Devices
        {
            get { return _solutionViewModel.Devices; }
        }
    }
}
