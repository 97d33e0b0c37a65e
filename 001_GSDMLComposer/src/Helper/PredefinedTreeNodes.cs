/*
 * Builds WinForms tree nodes for a device's object dictionaries and supported modules. While
 * building, it records in dictionaries which entity, module info or comments each new node stands
 * for, so a node can later be mapped back to its data. Keys are freshly created TreeNode instances
 * compared by reference, so lookups need the same node object. The helpers are static and fill the
 * maps passed to them as a side effect.
 */
namespace GsdmlComposer.Gui.Helper
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    public partial class PredefinedTreeNodes
    {
        #region Members

        private readonly IDevice _device;
        private readonly TreeNode _supportedModules;

        #endregion

        #region Properties

        public Dictionary<TreeNode, IObjectEntity> MapableObjectsMap { get; private set; }
        public Dictionary<TreeNode, IObjectEntity> ManufacturerObjectsMap { get; private set; }

        public Dictionary<TreeNode, IObjectEntity> OptionalObjectsMap { get; private set; }
        public Dictionary<TreeNode, IObjectEntity> MandatoryObjectsMap { get; private set; }
        public Dictionary<TreeNode, IObjectEntity> SupportedModulesObjectsMap { get; private set; }
        public Dictionary<TreeNode, IDeviceInfo> SupportedModuleInfoMap { get; private set; }
        public Dictionary<TreeNode, IComments> SuppodtedModuleCommentsMap { get; private set; }

        public TreeNode ConnectedModules { get; private set; }
        public TreeNode MonitoringSettings { get; private set; }
        public TreeNode PredefinedObjects { get; private set; }
        public TreeNode DeviceInformation { get; private set; }
        public TreeNode SdoParameter { get; private set; }
        public TreeNode MasterSettings { get; private set; }
        public TreeNode FileInfo { get; private set; }
        public TreeNode Comments { get; private set; }

        public TreeNode TransmitPdoMapping { get; private set; }
        public TreeNode DeviceInfo { get; private set; }
        public TreeNode MapableObjects { get; private set; }
        public TreeNode ReceivePdoMapping { get; private set; }
        public TreeNode MandatoryObjects { get; private set; }
        public TreeNode OptionalObjects { get; private set; }
        /// <summary>
        /// Backed by a readonly field, unlike the other nodes.
        /// </summary>
        public TreeNode SupportedModules { get { return this._supportedModules; } }
        public TreeNode ManufacturerObjects { get; private set; }

        public TreeNode AllObjects { get; private set; }

        #endregion

        #region Functions

        private static string _getObjectNameString(IObjectEntity o)
        {
            // Example: index 4096 named "Device Type" gives "0x1000 (4096) - Device Type"; X2 only
            // pads, so index 5 gives "0x05 (5)".
            return string.Format("0x{0:X2} ({0:D}) - {1}", o.ObjectIndex, o.ParameterName);
        }

        private static TreeNode _createCategory(string desiredCategoryName)
        {
            var category = new TreeNode(desiredCategoryName);

            return category;
        }

        private static TreeNode _creatObjectCategory(string desiredCategoryName, IObjectDictionary desiredObjectDictionary, out Dictionary<TreeNode, IObjectEntity> objectMap)
        {
            // The count is one per object plus SubNumber minus one for each object with
            // sub-entries. With SubNumber values 0 and 3 this gives 2 + 2 = 4, shown as "Name
            // (4)".
            var category = new TreeNode($"{desiredCategoryName} ({desiredObjectDictionary.Objects.Count() + desiredObjectDictionary.Objects.Sum(o => o.SubNumber > 0 ? o.SubNumber - 1 : 0)})");
            // Only top-level objects get child nodes; sub-objects are only counted in the label. A
            // new node is created per object, so keys never collide.
            objectMap = desiredObjectDictionary.Objects.ToDictionary(o => new TreeNode(_getObjectNameString(o)));

            foreach (var node in objectMap.Keys)
            {
                category.Nodes.Add(node);
            }

            return category;
        }

        /// <summary>
        /// Returns the module's info node, then its comments node, then one node per sub-extend
        /// followed by one per fixed object. Each node is added to the matching shared map.
        /// </summary>
        private static TreeNode[] _getNodesFromSupportedModules(IModule module, Dictionary<TreeNode, IObjectEntity> objectsMap, Dictionary<TreeNode, IDeviceInfo> infoMap, Dictionary<TreeNode, IComments> commentsMap) 
        {
            var nodeList = new List<TreeNode>();
            var moduleInfoNode = new TreeNode(module.ModuleInfo.Name);
            nodeList.Add(moduleInfoNode);
            infoMap.Add(moduleInfoNode, module.ModuleInfo);

            var moduleCommentsNode = new TreeNode(module.ModuleComments.Name);
            nodeList.Add(moduleCommentsNode);
            commentsMap.Add(moduleCommentsNode, module.ModuleComments);

            // The anonymous pair keeps the same node instance in both the map and the returned
            // list.
            foreach (var o in module.ModuleSubExtends.SubExtends.Concat(module.FixedObjects.Objects).Select(o => new { Node = new TreeNode(_getObjectNameString(o)), ObjectEntity = o }))
            {
                objectsMap.Add(o.Node, o.ObjectEntity);
                nodeList.Add(o.Node);
            }

            return nodeList.ToArray();
        }

        private static TreeNode _createSupportedModuleCategory(string desiredCategoryName, ISupportedModules desiredObjectDictionary, out Dictionary<TreeNode, IObjectEntity> objectMap, Dictionary<TreeNode, IDeviceInfo>infoMap, Dictionary<TreeNode, IComments> commentsMap)
        {
            var category = new TreeNode(desiredCategoryName);
            objectMap = new Dictionary<TreeNode, IObjectEntity>();
            // A lambda cannot capture an out parameter, so the map is copied into a local first.
            var moduleObjectMap = objectMap;
            // ToArray forces the lazy Select to run here, so all maps are filled before the method
            // returns. A module named "3" with product "X" is labelled "#3 X".
            category.Nodes.AddRange(desiredObjectDictionary.Modules.Select(module => new TreeNode(string.Format("#{0} {1}", module.ModuleName, module.ModuleInfo.ProductName), _getNodesFromSupportedModules(module, moduleObjectMap, infoMap, commentsMap))).ToArray());

            return category;
        }

        private static bool _optionalPdo(IObjectEntity o)
        {
            // True if the object itself is PDO-mappable or at least one sub-object is; with no
            // sub-objects only the object's own flag counts.
            return o.PdoMapping || o.SubObjects.Any(subObject => subObject.PdoMapping);
        }
        #endregion
    }
}
