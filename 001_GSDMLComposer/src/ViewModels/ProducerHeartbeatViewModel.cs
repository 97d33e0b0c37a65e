/*
 * Presents the producer heartbeat time of a ProducerHeartbeat model in the slider control, with
 * the model supplying availability, limits and current value. Value edits run through the owner's
 * undo/redo area, refresh Value and TextValue and flag the project as changed. TextValue converts
 * typed text to Value. Undo and redo results are pushed back to the bindings through
 * OnUndoRedoCommandDone.
 */
using System;
using System.Linq.Expressions;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    public class ProducerHeartbeatViewModel : SliderControlViewModelBase
    {
        #region Fields

        private readonly ProducerHeartbeat producerHeartbeat;

        #endregion Fields

        public ProducerHeartbeatViewModel(GroupItemViewModel owner, ProducerHeartbeat model)
            : base("ProducerHeartbeatViewModel", owner.UndoRedoArea)
        {
            producerHeartbeat = model;
        }

        #region Properties

        public bool Enabled
        {
            get { return producerHeartbeat.Available; }
        }

        public string Caption
        {
            // The caption template receives the static object index of ProducerHeartbeat as its
            // first format argument.
            get { return string.Format(Main.HeartbeatProd_Caption, ProducerHeartbeat.ObjectIndex); }
        }

        public override string RowHeader
        {
            get { return Main.HeartbeatProd_Control_RowHeader; }
        }

        public override string RowFooter
        {
            get { return Main.HeartbeatProd_Control_RowFooter; }
        }

        public override int Mininmum
        {
            get { return producerHeartbeat.Minimum; }
        }

        public override int Maximum
        {
            get { return producerHeartbeat.Maximum; }
        }

        public override int Value
        {
            get
            {
                return producerHeartbeat.HeartbeatTime;
            }
            set
            {
                // Equal values return early, so PerformUndoRedo is not called.
                if (value == Value)
                {
                    return;
                }
                // HeartbeatTime is 16-bit, so the int is narrowed and only 0 to 65535 survive the
                // cast unchanged.
                PerformUndoRedo(Main.ActionHeartbeatProducer, () => producerHeartbeat.HeartbeatTime = (UInt16)value, this);
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);

                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }

        }

        public override string TextValue
        {
            get
            {
                return EdsValueFormatter.IntToString(Value);
            }
            set
            {
                // Null or unchanged text is dropped before parsing. Text that fails 16-bit
                // parsing, such as "70000", is also ignored.
                if (TextValue == value || value == null)
                {
                    return;
                }
                UInt16 val;
                if (EdsValueParser.TryParseUnsignedInteger16(value, out val))
                {
                    Value = val;
                }
            }
        }

        #endregion Properties

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            // Only non-commit completions need a refresh, since a commit has already notified from
            // the Value setter.
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);
            } /* No else */
        }
    }
}
