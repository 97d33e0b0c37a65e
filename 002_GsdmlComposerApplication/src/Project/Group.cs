using System.Collections.Generic;
using System.ComponentModel;
using DejaVu;
using DejaVu.Collections.Generic;

namespace GsdmlComposer.Application.Project
{
    /// <summary>
    /// A group of network nodes. Its devices and name are undo-aware.
    /// </summary>
    public class Group : INotifyPropertyChanged
    {
        private readonly UndoRedoList<GroupItem> _devices = new UndoRedoList<GroupItem>();
        private readonly UndoRedo<string> _name;

        public event PropertyChangedEventHandler PropertyChanged;

        public Group(int id, int index, string name)
        {
            Id = id;
            Index = index;
            _name = new UndoRedo<string>(name);
        }

        public int Id { get; private set; }

        public int Index { get; private set; }

        public string Name
        {
            get { return _name.Value; }
            set
            {
                if (_name.Value == value) return;
                _name.Value = value;
                var handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs("Name"));
            }
        }

        public string Description { get; set; }

        public IEnumerable<GroupItem> Devices
        {
            get { return _devices; }
        }

        public int Count
        {
            get { return _devices.Count; }
        }

        public void Add(GroupItem item)
        {
            _devices.Add(item);
        }

        public void Remove(GroupItem item)
        {
            _devices.Remove(item);
        }
    }
}
