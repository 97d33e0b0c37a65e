using DejaVu;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the SYNC object (0x1005, 0x1006, 0x1007) of a device.
    /// </summary>
    public class SyncParameterViewModel : UndoRedoViewModel
    {
        private readonly SyncParameter _model;

        public SyncParameterViewModel(GroupItemViewModel owner, SyncParameter model)
            : base("SyncParameterViewModel", owner.UndoRedoArea)
        {
            _model = model;
            CommunicationCyclePeriodViewModel = new CommunicationCyclePeriodViewModel(model, owner.UndoRedoArea);
            SynchronousWindowLengthViewModel = new SynchronousWindowLengthViewModel(owner, model);
        }

        public CommunicationCyclePeriodViewModel CommunicationCyclePeriodViewModel { get; private set; }

        public SynchronousWindowLengthViewModel SynchronousWindowLengthViewModel { get; private set; }

        public bool HasSyncParameter
        {
            get { return _model.HasSyncParameter; }
        }

        public bool HasCommunicationCyclePeriod
        {
            get { return _model.HasCommunicationCyclePeriod; }
        }

        public bool HasSyncWindowLength
        {
            get { return _model.HasSynchronousWindowLength; }
        }

        public string ControlCaption
        {
            get { return "SYNC (0x" + SyncParameter.SyncMessageObjectIndex.ToString("X4") + ")"; }
        }

        public string CobId
        {
            get { return EdsValueFormatter.IntToStringHex(_model.CobId); }
        }

        public bool GenerateSyncMessage
        {
            get { return _model.GeneratesSyncMessage; }
            set
            {
                if (_model.GeneratesSyncMessage == value)
                    return;
                PerformUndoRedo(Main.Tooltip_SyncEmcy_GeneratesSync, () => _model.GeneratesSyncMessage = value, this);
                RaisePropertyChanged(() => GenerateSyncMessage);
                RaisePropertyChanged(() => CobId);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        public string GenerateSyncMessageCaption
        {
            get { return Main.Tooltip_SyncEmcy_GeneratesSync; }
        }

        public string SyncMessageCobIdCaption
        {
            get { return Main.Tooltip_SyncEmcy_SyncCOBID; }
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => GenerateSyncMessage);
                RaisePropertyChanged(() => CobId);
            }
        }
    }
}
