/*
 * Adapts the life time factor of a GuardingParameter to the shared slider control, taking limits,
 * labels and value from the model. Edits to Value go through the owner's undo/redo area and mark
 * the project as changed. TextValue parses typed text into Value, and after an undo or redo the
 * bindings are refreshed from the model.
 */
using System;
using System.Linq.Expressions;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    public class LifteTimeFactorViewModel : SliderControlViewModelBase
    {
        #region Fields

        private readonly GuardingParameter guardingParameter;

        #endregion Fields

        public LifteTimeFactorViewModel(GroupItemViewModel owner, GuardingParameter model)
            : base("LifteTimeFactorViewModel", owner.UndoRedoArea)
        {
            guardingParameter = model;
        }

        #region Properties

        public static UInt16 ObjectIndex
        {
            get { return GuardingParameter.LifeTimeFactorObjectIndex; }
        }

        public override string RowHeader
        {
            get { return Main.LifeTimeFactor_RowHeader; }
        }

        public override string RowFooter
        {
            get { return Main.LifeTimeFactor_RowFooter; }
        }

        public override int Mininmum
        {
            get { return guardingParameter.LifeTimeFactorMinimum; }
        }

        public override int Maximum
        {
            get { return guardingParameter.LifeTimeFactorMaximum; }
        }

        public override int Value
        {
            get
            {
                return guardingParameter.LifeTimeFactor;
            }
            set
            {
                // Setting the current value again returns early, so PerformUndoRedo is not called
                // and the project is not marked changed.
                if (value == Value)
                {
                    return;
                }
                // The model field is a byte, so only values 0 to 255 are stored unchanged by this
                // cast.
                PerformUndoRedo(Main.ActionLifeTimeFactor, () => guardingParameter.LifeTimeFactor = (byte)value, this);
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);

                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }

        }

        public override string TextValue
        {
            get
            {
                return GsdmlComposer.DeviceConfiguration.Util.EdsValueFormatter.IntToString(Value);
            }
            set
            {
                byte val;
                // Text that does not parse as an unsigned byte, such as "300", is ignored and the
                // model stays unchanged.
                if (GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseUnsignedByte(value, out val))
                {
                    Value = val;
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        #endregion Properties

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            // After a commit the setter has already raised its notifications. Any other completion
            // changed the model without going through the setter, so Value and TextValue are
            // re-read.
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);
            } /* No else */
        }
    }
}
