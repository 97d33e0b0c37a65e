using DejaVu;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the predefined objects page: SYNC, TIME and EMCY.
    /// </summary>
    public class PredefinedObjectsViewModel : UndoRedoViewModel
    {
        private readonly PredefinedObjectsParameter _parameter;

        public PredefinedObjectsViewModel(GroupItemViewModel owner, PredefinedObjectsParameter parameter)
            : base("PredefinedObjectsViewModel", owner.UndoRedoArea)
        {
            _parameter = parameter;
            SyncParameterViewModel = new SyncParameterViewModel(owner, new SyncParameter(owner.DeviceConfig));
            TimeStampViewModel = new TimeStampViewModel(owner, new TimeStampParameter(owner.DeviceConfig));
            EmergencyParameterViewModel = new EmergencyParameterViewModel(owner, new EmergencyParameter(owner.DeviceConfig));
        }

        public SyncParameterViewModel SyncParameterViewModel { get; private set; }

        public TimeStampViewModel TimeStampViewModel { get; private set; }

        public EmergencyParameterViewModel EmergencyParameterViewModel { get; private set; }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
        }
    }
}
