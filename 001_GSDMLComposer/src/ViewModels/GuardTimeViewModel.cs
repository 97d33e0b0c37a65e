using System;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// Slider view model of the guard time (0x100C, UNSIGNED16, ms) of node guarding.
    /// </summary>
    public class GuardTimeViewModel : SliderControlViewModelBase
    {
        private readonly GuardingParameter guardingParameter;

        public GuardTimeViewModel(GroupItemViewModel owner, GuardingParameter model)
            : base("GuardTimeViewModel", owner.UndoRedoArea)
        {
            guardingParameter = model;
        }

        public static UInt16 ObjectIndex
        {
            get { return 0x100C; }
        }

        public override string RowHeader
        {
            get { return Main.GuardTime_RowHeader; }
        }

        public override string RowFooter
        {
            get { return Main.GuardTime_RowFooter; }
        }

        public override int Mininmum
        {
            get { return 0; }
        }

        public override int Maximum
        {
            get { return ushort.MaxValue; }
        }

        public override int Value
        {
            get { return guardingParameter.GuardTime; }
            set
            {
                if (value == Value)
                    return;
                PerformUndoRedo(Main.ActionGuardTime, () => guardingParameter.GuardTime = (ushort)value, this);
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        public override string TextValue
        {
            get { return EdsValueFormatter.IntToString(Value); }
            set
            {
                ushort val;
                if (EdsValueParser.TryParseUnsignedInteger16(value, out val))
                    Value = val;
            }
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);
            }
        }
    }
}
