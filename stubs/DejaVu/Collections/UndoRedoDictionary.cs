// Stand-in for the DejaVu undo/redo framework: an undo-aware dictionary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DejaVu.Collections.Generic
{
    public class UndoRedoDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        private readonly Dictionary<TKey, TValue> items;

        /// <summary>Starts with a copy of the given entries; this initial content is not recorded.</summary>
        public UndoRedoDictionary(IDictionary<TKey, TValue> dictionary)
        {
            items = new Dictionary<TKey, TValue>(dictionary);
        }

        /// <summary>Raised after the content changed, also by undo and redo.</summary>
        public event EventHandler<MemberChangedEventArgs> Changed;

        public ICollection<TValue> Values => items.Values;

        public TValue this[TKey key] => items[key];

        public void Add(TKey key, TValue value) => Change(d => d.Add(key, value));

        public bool Remove(TKey key)
        {
            bool removed = false;
            if (items.ContainsKey(key))
                Change(d => removed = d.Remove(key));
            return removed;
        }

        public bool ContainsValue(TValue value) => items.ContainsValue(value);

        public bool TryGetValue(TKey key, out TValue value) => items.TryGetValue(key, out value);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private void Change(Action<Dictionary<TKey, TValue>> change)
        {
            KeyValuePair<TKey, TValue>[] before = UndoRedoArea.IsRecording ? items.ToArray() : null;
            change(items);
            KeyValuePair<TKey, TValue>[] after = before != null ? items.ToArray() : null;
            UndoRedoArea.Record(this, () => Restore(before), () => Restore(after), OnChanged);
        }

        private void Restore(KeyValuePair<TKey, TValue>[] content)
        {
            items.Clear();
            foreach (KeyValuePair<TKey, TValue> entry in content)
                items.Add(entry.Key, entry.Value);
        }

        private void OnChanged() => Changed?.Invoke(this, new MemberChangedEventArgs());
    }
}
