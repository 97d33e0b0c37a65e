// Stand-in for the DejaVu undo/redo framework: an undo-aware list.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DejaVu.Collections.Generic
{
    public class UndoRedoList<T> : IEnumerable<T>
    {
        private readonly List<T> items;

        public UndoRedoList()
        {
            items = new List<T>();
        }

        /// <summary>Starts with the given items; this initial content is not recorded.</summary>
        public UndoRedoList(IEnumerable<T> collection)
        {
            items = new List<T>(collection);
        }

        /// <summary>Raised after the content changed, also by undo and redo.</summary>
        public event EventHandler<MemberChangedEventArgs> Changed;

        public int Count => items.Count;

        public void Add(T item) => Change(l => l.Add(item));

        public void AddRange(IEnumerable<T> collection) => Change(l => l.AddRange(collection));

        public bool Remove(T item)
        {
            bool removed = false;
            if (items.Contains(item))
                Change(l => removed = l.Remove(item));
            return removed;
        }

        public void Clear() => Change(l => l.Clear());

        public bool Contains(T item) => items.Contains(item);

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private void Change(Action<List<T>> change)
        {
            T[] before = UndoRedoArea.IsRecording ? items.ToArray() : null;
            change(items);
            T[] after = before != null ? items.ToArray() : null;
            UndoRedoArea.Record(this, () => Restore(before), () => Restore(after), OnChanged);
        }

        private void Restore(T[] content)
        {
            items.Clear();
            items.AddRange(content);
        }

        private void OnChanged() => Changed?.Invoke(this, new MemberChangedEventArgs());
    }
}
