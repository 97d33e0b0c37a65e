/*
 * Exposes an emergency parameter model to a view as localized captions, the emergency-production
 * flag, a COB-ID, and an inhibit time that can be edited as slider number or as text. Setters that
 * change the model wrap the assignment in PerformUndoRedo, which records an undo step in the
 * owner's undo/redo area, then set the main form's ProjectChanged flag. TextValue, Value and
 * InhibitTime all read and write the same model field, so a change through one raises
 * notifications for the others. After an undo or redo completes, every editable property is
 * re-announced so that bindings read the restored model values.
 */
using System;
using System.Linq.Expressions;
using DejaVu;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities;
using Localization = GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    public class EmergencyParameterViewModel : SliderControlViewModelBase
    {
        private readonly EmergencyParameter _model;

        /// <summary>
        /// Passing the owner's UndoRedoArea to the base puts these edits in the same undo history
        /// as the owning group item.
        /// </summary>
        public EmergencyParameterViewModel(GroupItemViewModel owner, EmergencyParameter model)
            : base("EmergencyParameterViewModel", owner.UndoRedoArea)
        {
            _model = model;
        }

        public string ControlCaption
        {
            // Fills the localized template with the emergency object index and then the
            // inhibit-time object index, which are fixed on EmergencyParameter rather than read
            // from this instance.
            get { return String.Format(Localization.Main.EmcyObjects_Caption, EmergencyParameter.EmergencyObjectIndex, EmergencyParameter.InhibitTimeObjectIndex); }
        }

        public string GenerateEmergencyMessageCaption
        {
            get { return Localization.Main.GenerateEmergencyMessage_Caption; }
        }

        public string EmergencyMessageCobIdCaption
        {
            get { return Localization.Main.EmergencyMessageCobId_Caption; }
        }


        /// <summary>
        /// Binds to the model's ProducesEmcy flag. The inequality check stops a repeated value from
        /// adding an empty undo step.
        /// </summary>
        public bool IsValid
        {
            get { return _model.ProducesEmcy; }
            set
            {
                if (_model.ProducesEmcy != value)
                {
                    PerformUndoRedo(Localization.Main.ProducesEmcy_UndoRedoDescription, () => _model.ProducesEmcy = value, this);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool HasEmergency
        {
            get { return _model.HasEmergency; }
        }

        public bool IsCobIdReadOnly
        {
            get { return _model.IsCobIdReadOnly; }
        }

        public bool IsCobIdChangable
        {
            get { return !_model.IsCobIdReadOnly; }
        }

        public string CobId
        {
            get
            {
                return _model.CobId;
            }
            set
            {
                if (_model.CobId != value)
                {
                    PerformUndoRedo(Localization.Main.EmergencyMessageCobId_UndoRedoDescription, () => _model.CobId = value, this);
                    // The notification comes after the undo step has been recorded, so bound views
                    // read the value that was just stored.
                    RaisePropertyChanged<string>(() => this.CobId);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public string InhibitTime
        {
            get { return  EdsValueFormatter.IntToString(_model.InhibitTime); }
            set
            {
                // If the text matches the current formatted value, nothing is recorded and the
                // project is not marked as changed.
                if (InhibitTime.Equals(value, StringComparison.InvariantCulture))
                    return;

                UInt16 v;
                // When the parser rejects the text, the setter returns without touching the model
                // or the project flag.
                if (EdsValueParser.TryParseUnsignedInteger16(value, out v))
                {
                    PerformUndoRedo(Localization.Main.InhibitTime_UndoRedoDescription, () => _model.InhibitTime = v, this);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public override string RowHeader
        {
            get { return Localization.Main.InhibitTime_RowHeader; }
        }

        public override string RowFooter
        {
            get { return Localization.Main.InhibitTime_RowFooter; }
        }

        public override int Mininmum
        {
            get { return _model.InhibitTimeMinimum; }
        }

        public override int Maximum
        {
            get { return _model.InhibitTimeMaximum; }
        }

        public override int Value
        {
            get { return _model.InhibitTime; }
            set
            {
                if (Value == value)
                    return;

                // The slider's int is narrowed to ushort for the model. The range comes from the
                // model through Mininmum and Maximum.
                PerformUndoRedo(Localization.Main.InhibitTime_UndoRedoDescription, () => _model.InhibitTime = (ushort) value, this);
                RaisePropertyChanged<int>(() => this.Value);
                RaisePropertyChanged<string>(() => this.InhibitTime);
                RaisePropertyChanged<string>(() => this.TextValue);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        public override string TextValue
        {
            get
            {
                return InhibitTime;
            }
            set
            {
                if (InhibitTime != value)
                {
                    // Routes through InhibitTime, so typed text is parsed and recorded as an undo
                    // step there.
                    InhibitTime = value;
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            // Commit is excluded because the setters have already raised their own notifications.
            // Any other done type means the model changed without going through those setters.
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyChanged<string>(() => this.InhibitTime);
                RaisePropertyChanged<string>(() => this.TextValue);
                RaisePropertyChanged<int>(() => this.Value);
                RaisePropertyChanged<string>(() => this.CobId);
                RaisePropertyChanged<bool>(() => this.IsValid);
            }
        }
    }
}
