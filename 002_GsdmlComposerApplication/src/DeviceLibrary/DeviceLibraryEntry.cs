using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Linq;

namespace GsdmlComposer.Application.DeviceLibrary
{
    /// <summary>
    /// One device of the device library: its EDS file (in the library folder named after <see cref="Guid"/>),
    /// its name and picture. Stored as a &lt;device&gt; element in deviceLibrary.xml.
    /// </summary>
    public class DeviceLibraryEntry : INotifyPropertyChanged
    {
        /// <summary>Stands for "no entry selected".</summary>
        public static readonly DeviceLibraryEntry Empty = new DeviceLibraryEntry(null);

        private string _deviceName;
        private string _edsFullFilename;
        private string _imageData;
        private uint _profileNo;
        private uint _vendorId;
        private string _edsMd5Sum;

        public event PropertyChangedEventHandler PropertyChanged;

        public DeviceLibraryEntry(DeviceLibraryManager manager)
            : this(manager, Guid.NewGuid())
        {
        }

        private DeviceLibraryEntry(DeviceLibraryManager manager, Guid guid)
        {
            Guid = guid;
            Manager = manager;
        }

        public Guid Guid { get; private set; }

        /// <summary>The library the entry belongs to; its EDS file is kept in that library's folder.</summary>
        internal DeviceLibraryManager Manager { get; private set; }

        public string DeviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; OnPropertyChanged("DeviceName"); }
        }

        /// <summary>
        /// Path of the EDS file: the file chosen by the user until the entry is imported, then its copy in the library.
        /// </summary>
        public string EdsFullFilename
        {
            get { return _edsFullFilename; }
            set { _edsFullFilename = value; OnPropertyChanged("EdsFullFilename"); }
        }

        public string EdsFilename
        {
            get { return Path.GetFileName(EdsFullFilename); }
        }

        /// <summary>Base64 encoded picture of the device.</summary>
        public string ImageData
        {
            get { return _imageData; }
            set { _imageData = value; OnPropertyChanged("ImageData"); }
        }

        public uint ProfileNo
        {
            get { return _profileNo; }
            set { _profileNo = value; OnPropertyChanged("ProfileNo"); }
        }

        public uint VendorId
        {
            get { return _vendorId; }
            set { _vendorId = value; OnPropertyChanged("VendorId"); }
        }

        public string EdsMd5Sum
        {
            get { return _edsMd5Sum; }
            set { _edsMd5Sum = value; OnPropertyChanged("EdsMd5Sum"); }
        }

        public XElement ToXml()
        {
            return new XElement("device",
                new XAttribute("guid", Guid),
                new XAttribute("name", DeviceName ?? string.Empty),
                new XAttribute("edsFilename", EdsFilename ?? string.Empty),
                new XAttribute("profileNo", ProfileNo),
                new XAttribute("vendorId", VendorId),
                new XAttribute("edsMd5Sum", EdsMd5Sum ?? string.Empty),
                new XElement("image", ImageData));
        }

        public static DeviceLibraryEntry CreateFromXml(DeviceLibraryManager manager, XElement deviceElement)
        {
            var entry = new DeviceLibraryEntry(manager, new Guid((string)deviceElement.Attribute("guid")))
            {
                DeviceName = (string)deviceElement.Attribute("name"),
                EdsFullFilename = (string)deviceElement.Attribute("edsFilename"),
                ProfileNo = (uint)deviceElement.Attribute("profileNo"),
                VendorId = (uint)deviceElement.Attribute("vendorId"),
                EdsMd5Sum = (string)deviceElement.Attribute("edsMd5Sum"),
            };
            var image = (string)deviceElement.Element("image");
            entry.ImageData = string.IsNullOrEmpty(image) ? null : image;
            entry.EdsFullFilename = DeviceLibraryManager.GetEdsFullFilename(entry);
            return entry;
        }

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
