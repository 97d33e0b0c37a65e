namespace GsdmlComposer.Gui.Helper
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    public partial class PredefinedTreeNodes
    {
        /// <summary>
        /// Creates the tree nodes of the configuration pages and of the object lists of <paramref name="device"/>.
        /// </summary>
        public PredefinedTreeNodes(IDevice device)
        {
            _device = device;
            Dictionary<TreeNode, IObjectEntity> map;

            DeviceInformation = _createCategory("Device information");
            FileInfo = _createCategory("File info");
            DeviceInfo = _createCategory("Device info");
            Comments = _createCategory("Comments");
            DeviceInformation.Nodes.AddRange(new[] { FileInfo, DeviceInfo, Comments });
            MasterSettings = _createCategory("Master settings");
            SdoParameter = _createCategory("SDO parameter");
            PredefinedObjects = _createCategory("Predefined objects");
            MonitoringSettings = _createCategory("Monitoring");
            ReceivePdoMapping = _createCategory("Receive PDO mapping");
            TransmitPdoMapping = _createCategory("Transmit PDO mapping");
            ConnectedModules = _createCategory("Connected modules");
            SupportedModuleInfoMap = new Dictionary<TreeNode, IDeviceInfo>();
            SuppodtedModuleCommentsMap = new Dictionary<TreeNode, IComments>();
            _supportedModules = _createSupportedModuleCategory("Supported modules", device.SupportedModules, out map, SupportedModuleInfoMap, SuppodtedModuleCommentsMap);
            SupportedModulesObjectsMap = map;
            ConnectedModules.Nodes.Add(_supportedModules);

            // CiA 306: 0x1000, 0x1001 and 0x1018 are mandatory, 0x2000..0x5FFF are manufacturer objects
            var mandatory = new uint[] { 0x1000, 0x1001, 0x1018 };
            List<IObjectEntity> objects = device.AllObjects.ToList();
            AllObjects = _createCategory("Object dictionary");
            MandatoryObjects = _creatObjectCategory("Mandatory objects", new ObjectList(objects.Where(o => mandatory.Contains(o.ObjectIndex))), out map);
            MandatoryObjectsMap = map;
            OptionalObjects = _creatObjectCategory("Optional objects", new ObjectList(objects.Where(o => !mandatory.Contains(o.ObjectIndex) && (o.ObjectIndex < 0x2000 || o.ObjectIndex > 0x5FFF))), out map);
            OptionalObjectsMap = map;
            ManufacturerObjects = _creatObjectCategory("Manufacturer objects", new ObjectList(objects.Where(o => o.ObjectIndex >= 0x2000 && o.ObjectIndex <= 0x5FFF)), out map);
            ManufacturerObjectsMap = map;
            MapableObjects = _creatObjectCategory("Mappable objects", new ObjectList(objects.Where(_optionalPdo)), out map);
            MapableObjectsMap = map;
            AllObjects.Nodes.AddRange(new[] { MandatoryObjects, OptionalObjects, ManufacturerObjects, MapableObjects });
        }

        /// <summary>
        /// The top level nodes in the order they are shown.
        /// </summary>
        public TreeNode[] RootNodes
        {
            get
            {
                var nodes = new List<TreeNode> { DeviceInformation, MasterSettings, SdoParameter, PredefinedObjects, MonitoringSettings, ReceivePdoMapping, TransmitPdoMapping };
                if (_device.SupportedModules.Modules.Count > 0)
                    nodes.Add(ConnectedModules);
                nodes.Add(AllObjects);
                return nodes.ToArray();
            }
        }

        private class ObjectList : IObjectDictionary
        {
            public ObjectList(IEnumerable<IObjectEntity> objects)
            {
                Objects = objects.ToList();
            }

            public string Name { get; set; }

            public IEnumerable<IObjectEntity> Objects { get; set; }

            public int SupportedObjects
            {
                get { return Objects.Count(); }
            }
        }
    }
}
