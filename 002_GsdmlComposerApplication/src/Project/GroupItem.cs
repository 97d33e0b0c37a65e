using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Application.Project
{
    /// <summary>
    /// One node of the network: its device configuration, PDO configuration, place in its group and picture.
    /// Index and group are undo-aware.
    /// </summary>
    public class GroupItem
    {
        private readonly UndoRedo<int> _index;
        private readonly UndoRedo<Group> _group;
        private Image _deviceImage;
        private object _viewModel;

        public GroupItem(IDevice device, Group group, int index, Guid edsGuid, string imageData)
        {
            DeviceConfig = device;
            PdoConfiguration = new PdoConfiguration(device);
            _group = new UndoRedo<Group>(group);
            _index = new UndoRedo<int>(index);
            EdsGuid = edsGuid;
            ImageData = imageData ?? string.Empty;
            Guid = Guid.NewGuid();
        }

        public IDevice DeviceConfig { get; private set; }

        public PdoConfiguration PdoConfiguration { get; private set; }

        /// <summary>Position of the node in its group.</summary>
        public int Index
        {
            get { return _index.Value; }
            set { _index.Value = value; }
        }

        public Group Group
        {
            get { return _group.Value; }
            set { _group.Value = value; }
        }

        /// <summary>Identifies the node in the project file.</summary>
        public Guid Guid { get; private set; }

        /// <summary>Guid of the device library entry the node was made from.</summary>
        public Guid EdsGuid { get; private set; }

        /// <summary>The picture of the node as base64 PNG; empty when it has none.</summary>
        public string ImageData { get; private set; }

        public Image DeviceImage
        {
            get
            {
                if (_deviceImage == null && ImageData.Length > 0)
                    _deviceImage = Image.FromStream(new MemoryStream(Convert.FromBase64String(ImageData)));
                return _deviceImage;
            }
            set
            {
                _deviceImage = value;
                if (value == null)
                {
                    ImageData = string.Empty;
                    return;
                }
                using (var stream = new MemoryStream())
                {
                    value.Save(stream, ImageFormat.Png);
                    ImageData = Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>The view model shown for this node (set by the view model when it is made).</summary>
        public T GetViewModel<T>() where T : class
        {
            return _viewModel as T;
        }

        public void SetViewModel(object viewModel)
        {
            _viewModel = viewModel;
        }

        public override string ToString()
        {
            return string.Format("{0}, ({1})", DeviceConfig.Name, DeviceConfig.NodeId);
        }
    }
}
