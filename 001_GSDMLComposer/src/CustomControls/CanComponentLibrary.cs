using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Gui.Properties;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// List of the devices of the library (image, name, vendor id); the selected entry goes to the view model, an entry
    /// can be dragged onto the network editor.
    /// </summary>
    public class CanComponentLibrary : UserControl
    {
        private ListView listView;
        private ImageList imageList;
        private DeviceLibraryViewModel _viewModel;

        public CanComponentLibrary()
        {
            imageList = new ImageList { ImageSize = new System.Drawing.Size(24, 24), ColorDepth = ColorDepth.Depth32Bit };
            listView = new ListView
            {
                Dock = DockStyle.Fill,
                Name = "listView",
                View = View.Details,
                HeaderStyle = ColumnHeaderStyle.Nonclickable,
                FullRowSelect = true,
                MultiSelect = false,
                HideSelection = false,
                SmallImageList = imageList
            };
            listView.Columns.Add("Device", 110);
            listView.Columns.Add("Vendor", 75);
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
            imageList.Images.Clear();
            if (_viewModel != null)
                foreach (DeviceLibraryEntry entry in _viewModel.Devices)
                {
                    imageList.Images.Add(DeviceImage(entry));
                    var item = new ListViewItem(entry.DeviceName, imageList.Images.Count - 1) { Tag = entry };
                    item.SubItems.Add(string.Format("0x{0:X8}", entry.VendorId));
                    listView.Items.Add(item);
                }
            listView.EndUpdate();
        }

        // the entry's picture, or the default one when it has none
        private static System.Drawing.Image DeviceImage(DeviceLibraryEntry entry)
        {
            if (string.IsNullOrEmpty(entry.ImageData))
                return Resources.slave_default;
            try
            {
                return System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.Convert.FromBase64String(entry.ImageData)));
            }
            catch (System.Exception)
            {
                return Resources.slave_default;
            }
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
