using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// List of the devices of the library; the selected entry goes to the view model, an entry can be dragged
    /// onto the network editor.
    /// </summary>
    public class CanComponentLibrary : UserControl
    {
        private ListView listView;
        private DeviceLibraryViewModel _viewModel;

        public CanComponentLibrary()
        {
            listView = new ListView
            {
                Dock = DockStyle.Fill,
                Name = "listView",
                View = View.List,
                MultiSelect = false,
                HideSelection = false
            };
            listView.SelectedIndexChanged += OnSelectedIndexChanged;
            listView.ItemDrag += OnItemDrag;
            SuspendLayout();
            Controls.Add(listView);
            Name = "CanComponentLibrary";
            Size = new System.Drawing.Size(217, 361);
            ResumeLayout(false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DeviceLibraryViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (ReferenceEquals(_viewModel, value))
                    return;
                if (_viewModel != null)
                    _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
                _viewModel = value;
                if (_viewModel != null)
                    _viewModel.PropertyChanged += OnViewModelPropertyChanged;
                FillList();
            }
        }

        private void FillList()
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            if (_viewModel != null)
                foreach (DeviceLibraryEntry entry in _viewModel.Devices)
                    listView.Items.Add(new ListViewItem(entry.DeviceName) { Tag = entry });
            listView.EndUpdate();
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Devices")
                FillList();
        }

        private void OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_viewModel != null && listView.SelectedItems.Count == 1)
                _viewModel.SelectedDeviceLibraryEntry = (DeviceLibraryEntry)listView.SelectedItems[0].Tag;
        }

        private void OnItemDrag(object sender, ItemDragEventArgs e)
        {
            var item = e.Item as ListViewItem;
            if (item != null)
                DoDragDrop(new DataObject(typeof(DeviceLibraryEntry).FullName, item.Tag), DragDropEffects.Copy);
        }
    }
}
