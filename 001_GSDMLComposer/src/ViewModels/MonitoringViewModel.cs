/*
 * Groups the consumer heartbeat, producer heartbeat and node guarding view models, each built from
 * the matching part of one MonitoringParameter with the same GroupItemViewModel. It exposes a
 * single IsActive switch across all three.
 */
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;

namespace GsdmlComposer.Gui.ViewModels 
{
    public class MonitoringViewModel
    {
        // Fields...
        private readonly MonitoringParameter _monitoringParameter;

        // Constructors...
        public MonitoringViewModel(GroupItemViewModel itemViewModel, MonitoringParameter dataModel) 
        {
            _monitoringParameter = dataModel;

            // Create view model for embedded properties
            ConsumerHeartbeatViewModel = new ConsumerHeartbeatViewModel(itemViewModel, dataModel.ConsumerHeartbeat);
            ProducerHeartbeatViewModel = new ProducerHeartbeatViewModel(itemViewModel, dataModel.ProducerHeartbeat);
            NodeGuardingViewModel = new NodeGuardingViewModel(itemViewModel, dataModel.Guarding);
        }

        public bool IsActive
        {
            get
            {
                // True only when all three parts are active; one inactive part makes the whole
                // read as inactive.
                return ConsumerHeartbeatViewModel.IsActive && 
                    ProducerHeartbeatViewModel.IsActive && 
                    NodeGuardingViewModel.IsActive;
            }

            set
            {
                bool newValue = value;
                // The chained assignment gives newValue to all three parts: node guarding is
                // assigned first and consumer heartbeat last.
                ConsumerHeartbeatViewModel.IsActive =
                    ProducerHeartbeatViewModel.IsActive =
                    NodeGuardingViewModel.IsActive =
                    newValue;
            }
        }
        #region " View Models "

        public ConsumerHeartbeatViewModel ConsumerHeartbeatViewModel { get; private set; }

        public ProducerHeartbeatViewModel ProducerHeartbeatViewModel { get; private set; }

        public NodeGuardingViewModel NodeGuardingViewModel { get; private set; }
        #endregion
    }
}
