using DejaVu;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the TIME object (0x1012) of a device.
    /// </summary>
    public class TimeStampViewModel : UndoRedoViewModel
    {
        private readonly TimeStampParameter _model;

        public TimeStampViewModel(GroupItemViewModel owner, TimeStampParameter model)
            : base("TimeStampViewModel", owner.UndoRedoArea)
        {
            _model = model;
        }

        public bool HasTimeStamp
        {
            get { return _model.HasTimeStamp; }
        }

        public string ControlCaption
        {
            get { return "TIME (0x" + TimeStampParameter.ObjectIndex.ToString("X4") + ")"; }
        }

        public bool ConsumesTimeStamp
        {
            get { return _model.ConsumesTimeStamp; }
            set
            {
                if (_model.ConsumesTimeStamp == value)
                    return;
                PerformUndoRedo(Main.Tooltip_SyncEmcy_ConsumesTimestamp, () => _model.ConsumesTimeStamp = value, this);
                RaiseAll();
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        public bool ProducesTimeStamp
        {
            get { return _model.ProducesTimeStamp; }
            set
            {
                if (_model.ProducesTimeStamp == value)
                    return;
                PerformUndoRedo(Main.Tooltip_SyncEmcy_GeneratesTimestamp, () => _model.ProducesTimeStamp = value, this);
                RaiseAll();
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        public string ConsumeMessageCaption
        {
            get { return Main.Tooltip_SyncEmcy_ConsumesTimestamp; }
        }

        public string ProduceMessageCaption
        {
            get { return Main.Tooltip_SyncEmcy_GeneratesTimestamp; }
        }

        public string CobId
        {
            get { return EdsValueFormatter.IntToStringHex(_model.CobId); }
        }

        public string CobIdCaption
        {
            get { return Main.Tooltip_SyncEmcy_TimestampCOBID; }
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
                RaiseAll();
        }

        private void RaiseAll()
        {
            RaisePropertyChanged(() => ConsumesTimeStamp);
            RaisePropertyChanged(() => ProducesTimeStamp);
            RaisePropertyChanged(() => CobId);
        }
    }
}
