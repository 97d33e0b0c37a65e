/*
 * Joins a guard-time view model and a life-time-factor view model, both built on the same
 * GuardingParameter, into one node-guarding section. The combined caption and active flag are
 * derived from the two parts, and this class itself raises no change notifications.
 */
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.Utilities.Localization;
namespace GsdmlComposer.Gui.ViewModels
{
    public class NodeGuardingViewModel
    {
        private readonly GuardingParameter ParameterDataModel;
        public NodeGuardingViewModel(GroupItemViewModel itemViewModel, GuardingParameter dataModel)
        {
            ParameterDataModel = dataModel;
            GuardTimeViewModel = new GuardTimeViewModel(itemViewModel, dataModel);
            LifteTimeFactorViewModel = new LifteTimeFactorViewModel(itemViewModel, dataModel);
        }
        public bool Enabled
        {
            get { return ParameterDataModel.Available; }
        }
        public string Caption
        {
            get { return string.Format(GsdmlComposer.Utilities.Localization.Main.NodeGuard_Caption, GuardTimeViewModel.ObjectIndex, LifteTimeFactorViewModel.ObjectIndex); } 
        }
        public GuardTimeViewModel GuardTimeViewModel { get; private set; }
        public LifteTimeFactorViewModel LifteTimeFactorViewModel { get; private set; }
        public bool IsActive
        {
            // True only when both parts are active; a mixed state reads as inactive.
            get { return GuardTimeViewModel.IsActive && LifteTimeFactorViewModel.IsActive; }
            // The chained assignment gives both parts the same value, so setting true or false
            // always makes them agree.
            set { GuardTimeViewModel.IsActive = LifteTimeFactorViewModel.IsActive = value; }
        }
    }
}
