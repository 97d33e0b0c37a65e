using System.Collections.Generic;
using System.Linq;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the consumer heartbeat times (0x1016) of a device.
    /// </summary>
    public class ConsumerHeartbeatViewModel : UndoRedoViewModel
    {
        private readonly GroupItemViewModel _owner;
        private readonly ConsumerHeartbeatRecord _model;
        private readonly MasterSettings _masterSettings;

        public ConsumerHeartbeatViewModel(GroupItemViewModel owner, ConsumerHeartbeatRecord model)
            : base("ConsumerHeartbeatViewModel", owner.UndoRedoArea)
        {
            _owner = owner;
            _model = model;
            _masterSettings = new MasterSettings(owner.DeviceConfig);
        }

        public string Caption
        {
            get { return string.Format(Main.HeartbeatCons_Caption, ConsumerHeartbeatRecord.ObjectIndex); }
        }

        public IEnumerable<ConsumerHeartbeat> Consumer
        {
            get { return _model.Consumer.ToList(); }
        }

        public bool Enabled
        {
            get { return _model.Available; }
        }

        public bool IsPN2()
        {
            return _owner.IsPN2();
        }

        public bool EnableHeartbeatConsumer
        {
            get { return _masterSettings.EnableHeartbeatConsumer; }
            set
            {
                if (_masterSettings.EnableHeartbeatConsumer == value)
                    return;
                PerformUndoRedo(Main.ActionHeartbeatConsumer, () => _masterSettings.EnableHeartbeatConsumer = value, this);
                RaisePropertyChanged(() => EnableHeartbeatConsumer);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => Consumer);
                RaisePropertyChanged(() => EnableHeartbeatConsumer);
            }
        }
    }
}
