// Stand-in for the DejaVu undo/redo framework: an undo-aware value.
using System;

namespace DejaVu
{
    public class UndoRedo<T>
    {
        private T value;

        public UndoRedo(T value)
        {
            this.value = value;
        }

        /// <summary>Raised after Value changed, also by undo and redo.</summary>
        public event EventHandler<MemberChangedEventArgs> Changed;

        public T Value
        {
            get { return value; }
            set
            {
                T old = this.value, now = value;
                this.value = now;
                UndoRedoArea.Record(this, () => this.value = old, () => this.value = now, OnChanged);
            }
        }

        private void OnChanged() => Changed?.Invoke(this, new MemberChangedEventArgs());
    }
}
