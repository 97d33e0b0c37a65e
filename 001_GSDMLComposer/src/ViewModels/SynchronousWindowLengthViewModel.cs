/*
 * Lets a slider and a text box edit the synchronous window length of a sync parameter. Each
 * accepted change goes through PerformUndoRedo, raises both properties and marks the project as
 * changed. Value is the stored length divided by the ValueFactor, which is fixed from the
 * parameter's maximum at construction. TextValue formats and parses the full, unscaled number.
 */
namespace GsdmlComposer.Gui.ViewModels {
    public class SynchronousWindowLengthViewModel : SliderControlViewModelBase {
        private readonly DeviceConfiguration.ConfigurationParameter.SyncParameter _content;

        private readonly GroupItemViewModel _owner;

        public SynchronousWindowLengthViewModel(GroupItemViewModel owner, DeviceConfiguration.ConfigurationParameter.SyncParameter content)
            : base("SynchronousWindowLengthViewModel", owner.UndoRedoArea) {
            _owner = owner;
            _content = content;
            SetValueFactor(content.SynchronousWindowLengthMaximum);
        }

        public override string RowHeader => Utilities.Localization.Main.SynchronousWindowLength_RowHeader;

        public override string RowFooter => Utilities.Localization.Main.SynchronousWindowLength_RowFooter;

        /// <summary>
        /// With a maximum of 3,000,000,000 the factor is 2, so the slider shows 1,500,000,000 as
        /// its top.
        /// </summary>
        public override int Mininmum => unchecked((int)((long)_content.SynchronousWindowLengthMinimum / ValueFactor));

        public override int Maximum => unchecked((int)((long)_content.SynchronousWindowLengthMaximum / ValueFactor));

        public override int Value {
            get => unchecked((int)((long)_content.SynchronousWindowLength / ValueFactor));
            set {
                // While Update is set, slider writes are ignored.
                if (Update) {
                    return;
                }

                System.Action redo;
                // Scales the slider position back up. With a factor of 2, position 750 stores
                // 1500, so odd lengths are reachable only through TextValue.
                uint value1 = unchecked((uint)(value * ValueFactor));

                // Returning early when the value is unchanged keeps an unchanged value from adding
                // an undo entry.
                if (_content.SynchronousWindowLength == value1) {
                    return;
                }

                string undoName = Utilities.Localization.UI.ViewModel_SynchronousWindowLength;
                // The lambda captures value1, so a later redo reapplies this exact length.
                redo = () => _content.SynchronousWindowLength = value1;
                PerformUndoRedo(undoName, redo, this);
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }

        public override string TextValue {
            get => DeviceConfiguration.Util.EdsValueFormatter.IntToString(_content.SynchronousWindowLength);
            set {
                // Comparing against the formatted current value skips text that would store the
                // same length.
                if (TextValue == value) {
                    return;
                }

                // Unparsable text leaves the model as it is, but the properties below are still
                // raised so the box reloads the stored text.
                if (DeviceConfiguration.Util.EdsValueParser.TryParseUnsignedInteger32(value, out uint u)) {
                    string undoName = Utilities.Localization.UI.ViewModel_SynchronousWindowLength;
                    void Redo() => _content.SynchronousWindowLength = u;
                    PerformUndoRedo(undoName, Redo, this);
                }

                RaisePropertyChanged(() => TextValue);
                RaisePropertyChanged(() => Value);
                ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }
        }
    }
}
