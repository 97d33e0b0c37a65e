/*
 * Abstract base for slider view models that squeeze a value range wider than int into int slider
 * positions by dividing by ValueFactor. Derived constructors call SetValueFactor with their model
 * maximum, then scale Minimum, Maximum and Value by the factor. After an undo or redo, both
 * displayed properties are raised again so bound controls show the restored model value.
 */
namespace GsdmlComposer.Gui.ViewModels {
    public abstract class SliderControlViewModelBase : UndoRedoViewModel {
        protected SliderControlViewModelBase(string modelName, DejaVu.UndoRedoArea undoRedoArea) : base(modelName, undoRedoArea) {
            ValueFactor = 1;
        }

        protected SliderControlViewModelBase(string modelName) : base(modelName) {
            ValueFactor = 1;
        }

        public abstract string RowHeader { get; }
        public abstract string RowFooter { get; }
        public abstract int Mininmum { get; }
        public abstract int Maximum { get; }
        public abstract int Value { get; set; }
        public abstract string TextValue { get; set; }

        protected long ValueFactor { get; private set; }

        /// <summary>
        /// A range of 1000 gives ticks every 50 and a large change of 5; ranges under 200 give a
        /// large change of 0.
        /// </summary>
        public virtual int TickFrequency => (Maximum - Mininmum) / 20;

        public virtual int LargeChange => (Maximum - Mininmum) / 200;

        /// <summary>
        /// For a maximum of 5,000,000,000, dividing by 2,147,483,647 gives 2, so the factor becomes
        /// 3 and the scaled maximum fits in int. Below int.MaxValue the quotient is 0 and the
        /// factor stays 1.
        /// </summary>
        protected void SetValueFactor(long maximum) {
            long l = maximum / int.MaxValue;

            if (l > 0) {
                ValueFactor = l + 1;
            }
        }

        protected void SetValueFactor(ulong maximum) {
            ulong u = maximum / int.MaxValue;

            if (u != 0) {
                ValueFactor = unchecked((long)u) + 1;
            }
        }

        /// <summary>
        /// Commits are skipped because the setters raise these properties themselves.
        /// </summary>
        protected override void OnUndoRedoCommandDone(object sender, DejaVu.CommandDoneEventArgs e) {
            if (e.CommandDoneType != DejaVu.CommandDoneType.Commit) {
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => TextValue);
            }
        }
    }
}
