using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace GsdmlComposer.Utilities
{
    /// <summary>
    /// Process-wide log store: an in-memory list of entries (time, type, text, user data), filtered on entry by
    /// <see cref="AcceptedTypes"/>, capped at <see cref="MaxEntries"/>, sortable, optionally appended to a log file.
    /// </summary>
    public static class IxnedexLogger
    {
        [Flags]
        public enum EntryType
        {
            Debug = 1,
            Verbose = 2,
            Info = 4,
            Warning = 8,
            Error = 16,
            ALL = Debug | Verbose | Info | Warning | Error
        }

        /// <summary>Sort order of the entries; the values are stored as int in the logger control's settings.</summary>
        public enum SortStyle
        {
            Newest = 0,
            Date = 1,
            Icon = 2,
            Text = 3
        }

        public class Entry
        {
            internal readonly long Sequence;

            internal Entry(long sequence, DateTime date, EntryType type, string text, object data)
            {
                Sequence = sequence;
                Date = date;
                Type = type;
                Text = text ?? string.Empty;
                Data = data;
            }

            /// <summary>Time of the entry, in UTC.</summary>
            public DateTime Date { get; private set; }

            public EntryType Type { get; private set; }

            public string Text { get; private set; }

            /// <summary>The object handed to AddX together with the text.</summary>
            public object Data { get; private set; }
        }

        private static readonly object _lock = new object();
        private static readonly List<Entry> _entries = new List<Entry>();
        private static List<Entry> _sorted;
        private static List<Entry> _filtered;
        private static EntryType _filteredTypes;
        private static string _filteredText;
        private static long _sequence;
        private static int _suspendCount;
        private static bool _changedWhileSuspended;
        private static SortStyle _sortStyle = SortStyle.Newest;
        private static bool _sortDescending;
        private static int _maxEntries = 5000;

        /// <summary>Raised when entries are added or cleared, or the sort order changes (deferred while suspended).</summary>
        public static event EventHandler ListViewChanged;

        public static string LogFileName { get; set; }

        public static bool LogToFile { get; set; }

        public static EntryType AcceptedTypes { get; set; } = EntryType.ALL;

        public static int MaxEntries
        {
            get { return _maxEntries; }
            set
            {
                lock (_lock)
                {
                    _maxEntries = value;
                    TrimToMax();
                    Invalidate();
                }
                RaiseChanged();
            }
        }

        public static SortStyle CurrentSortStyle
        {
            get { return _sortStyle; }
        }

        public static bool CurrentSortDescending
        {
            get { return _sortDescending; }
        }

        public static void AddDebug(string text, object data = null)
        {
            Add(EntryType.Debug, text, data);
        }

        public static void AddVerbose(string text, object data = null)
        {
            Add(EntryType.Verbose, text, data);
        }

        public static void AddInformation(string text, object data = null)
        {
            Add(EntryType.Info, text, data);
        }

        public static void AddWarning(string text, object data = null)
        {
            Add(EntryType.Warning, text, data);
        }

        public static void AddError(string text, object data = null)
        {
            Add(EntryType.Error, text, data);
        }

        /// <summary>Logs (as debug entry) the calling method, <paramref name="skipFrames"/> frames further up, and an optional text.</summary>
        public static void Trace(string text = null, int skipFrames = 0)
        {
            var method = new StackFrame(1 + skipFrames, false).GetMethod();
            string name = method == null ? "?" : method.DeclaringType == null ? method.Name : method.DeclaringType.Name + "." + method.Name;
            AddDebug(string.IsNullOrEmpty(text) ? name + "()" : name + "(): " + text, null);
        }

        public static void SetSortStyle(SortStyle style, bool descending)
        {
            lock (_lock)
            {
                _sortStyle = style;
                _sortDescending = descending;
                Invalidate();
            }
            RaiseChanged();
        }

        /// <summary>Number of entries of the given types whose text contains <paramref name="filter"/> (null = all).</summary>
        public static int Count(EntryType types, string filter)
        {
            lock (_lock)
            {
                return Filtered(types, filter).Count;
            }
        }

        /// <summary>The index-th entry of the given types matching <paramref name="filter"/>, in the current sort order; null when out of range.</summary>
        public static Entry Get(int index, EntryType types, string filter)
        {
            lock (_lock)
            {
                var list = Filtered(types, filter);
                return index >= 0 && index < list.Count ? list[index] : null;
            }
        }

        public static void Clear()
        {
            lock (_lock)
            {
                _entries.Clear();
                Invalidate();
            }
            RaiseChanged();
        }

        public static void SuspendChangeEvent()
        {
            lock (_lock)
            {
                _suspendCount++;
            }
        }

        /// <summary>Ends a <see cref="SuspendChangeEvent"/>; raises the change event once if anything changed meanwhile.</summary>
        public static void ResumeChangeEvent()
        {
            bool raise;
            lock (_lock)
            {
                if (_suspendCount > 0)
                    _suspendCount--;
                raise = _suspendCount == 0 && _changedWhileSuspended;
                if (raise)
                    _changedWhileSuspended = false;
            }
            if (raise)
                ListViewChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>Rewrites a text file so that every line ends with CR LF (byte-wise, so any ASCII-based encoding stays as it is).</summary>
        public static void RewriteFileWithCRLF(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            var result = new List<byte>(data.Length + data.Length / 16);
            for (int i = 0; i < data.Length; i++)
            {
                byte b = data[i];
                if (b == '\r' || b == '\n')
                {
                    result.Add((byte)'\r');
                    result.Add((byte)'\n');
                    if (b == '\r' && i + 1 < data.Length && data[i + 1] == '\n')
                        i++;
                }
                else
                {
                    result.Add(b);
                }
            }
            if (result.Count != data.Length)
                File.WriteAllBytes(path, result.ToArray());
        }

        private static void Add(EntryType type, string text, object data)
        {
            if ((AcceptedTypes & type) == 0)
                return;
            Entry entry;
            lock (_lock)
            {
                entry = new Entry(++_sequence, DateTime.UtcNow, type, text, data);
                _entries.Add(entry);
                TrimToMax();
                Invalidate();
            }
            if (LogToFile && !string.IsNullOrEmpty(LogFileName))
                WriteToFile(entry);
            RaiseChanged();
        }

        private static void WriteToFile(Entry entry)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff}\t{1}\t{2}\r\n", entry.Date.ToLocalTime(), entry.Type, entry.Text);
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(LogFileName, line);
                }
            }
            catch (IOException)
            {
                // the in-memory log stays complete; the file is a copy only
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private static void TrimToMax()
        {
            if (_maxEntries >= 0 && _entries.Count > _maxEntries)
                _entries.RemoveRange(0, _entries.Count - _maxEntries);
        }

        private static void Invalidate()
        {
            _sorted = null;
            _filtered = null;
        }

        private static List<Entry> Filtered(EntryType types, string filter)
        {
            if (_filtered != null && _filteredTypes == types && _filteredText == filter)
                return _filtered;
            if (_sorted == null)
                _sorted = Sort(_entries);
            _filtered = _sorted.Where(e => (e.Type & types) != 0
                                           && (string.IsNullOrEmpty(filter) || e.Text.ToLowerInvariant().Contains(filter))).ToList();
            _filteredTypes = types;
            _filteredText = filter;
            return _filtered;
        }

        private static List<Entry> Sort(IEnumerable<Entry> entries)
        {
            IOrderedEnumerable<Entry> ordered;
            switch (_sortStyle)
            {
                case SortStyle.Date:
                    ordered = entries.OrderBy(e => e.Date);
                    break;
                case SortStyle.Icon:
                    ordered = entries.OrderBy(e => e.Type);
                    break;
                case SortStyle.Text:
                    ordered = entries.OrderBy(e => e.Text, StringComparer.CurrentCultureIgnoreCase);
                    break;
                default:
                    ordered = entries.OrderBy(e => 0);
                    break;
            }
            var list = ordered.ThenBy(e => e.Sequence).ToList();
            if (_sortDescending)
                list.Reverse();
            return list;
        }

        private static void RaiseChanged()
        {
            lock (_lock)
            {
                if (_suspendCount > 0)
                {
                    _changedWhileSuspended = true;
                    return;
                }
            }
            ListViewChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
