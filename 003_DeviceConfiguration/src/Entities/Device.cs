using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    /// The editable device of a project, built from the EDS/DCF document it was read from.
    /// </summary>
    public class Device : IDevice
    {
        private readonly List<IObjectEntity> objects;
        private readonly ModuleFixedObjects extendedObjects;

        public Device(EdsDeviceConfig deviceConfig)
        {
            objects = deviceConfig.AllObjects.Select(a => (IObjectEntity)new ObjectEntity(a)).ToList();
            FileInfo = deviceConfig.FileInfo;
            DeviceInfo = deviceConfig.DeviceInfo;
            DeviceComissioning = new DeviceComissioning(deviceConfig.DeviceComissioning);
            Comments = new Comments(deviceConfig.Comments);
            DummyUsage = deviceConfig.DummyUsage;
            SupportedModules = new SupportedModules(deviceConfig.SupportedModules);
            ConnectedModules = new ConnectedModules(deviceConfig.ConnectedModules);
            extendedObjects = new ModuleFixedObjects(deviceConfig.ExtendedObjects);
            Name = deviceConfig.Name ?? DeviceInfo.ProductName;
            DisplayPos = deviceConfig.DisplayPos;
            IsMandatory = deviceConfig.IsMandatory;
            BootDelay = deviceConfig.BootDelay;
            SdoTimeout = deviceConfig.SdoTimeout;
            VerifyDeviceType = deviceConfig.VerifyDeviceType;
            VerifyVendorId = deviceConfig.VerifyVendorId;
            VerifyProdCode = deviceConfig.VerifyProdCode;
            VerifyRevNo = deviceConfig.VerifyRevNo;
            VerifySerial = deviceConfig.VerifySerial;
            SerialToVerify = deviceConfig.SerialToVerify;
            EmergencyReturnTime = deviceConfig.EmergencyReturnTime;
            AlarmDisabled = deviceConfig.AlarmDisabled;
            EmcyDisabled = deviceConfig.EmcyDisabled;
            EnableHeartbeatConsumer = deviceConfig.EnableHeartbeatConsumer;
            NodeStateValidationDisabled = deviceConfig.NodeStateValidationDisabled;
            RxPdoValidationDisabled = deviceConfig.RxPdoValidationDisabled;
        }

        /// <summary>The object with the index, also among the objects of the connected modules; null if there is none.</summary>
        public IObjectEntity this[ushort index]
        {
            get { return AllObjects.FirstOrDefault(a => a.ObjectIndex == index); }
        }

        /// <summary>The objects of the device and those the connected modules add.</summary>
        public IEnumerable<IObjectEntity> AllObjects
        {
            get { return objects.Concat(extendedObjects.Objects.Where(a => objects.All(o => o.ObjectIndex != a.ObjectIndex))); }
        }

        public string Name { get; set; }

        public byte NodeId
        {
            get { return DeviceComissioning.NodeId; }
            set { DeviceComissioning.NodeId = value; }
        }

        public PointF DisplayPos { get; set; }

        public IFileInfo FileInfo { get; private set; }
        public IDeviceInfo DeviceInfo { get; private set; }
        public IDeviceComissioning DeviceComissioning { get; private set; }
        public IComments Comments { get; private set; }
        public IDummyUsage DummyUsage { get; private set; }
        public ISupportedModules SupportedModules { get; private set; }
        public IConnectedModules ConnectedModules { get; private set; }
        public IModuleFixedObjects ExtendedObjects => extendedObjects;

        public bool IsMandatory { get; set; }
        public ushort BootDelay { get; set; }
        public ushort SdoTimeout { get; set; }
        public bool VerifyDeviceType { get; set; }
        public bool VerifyVendorId { get; set; }
        public bool VerifyProdCode { get; set; }
        public bool VerifyRevNo { get; set; }
        public bool VerifySerial { get; set; }
        public uint SerialToVerify { get; set; }
        public byte EmergencyReturnTime { get; set; }
        public bool AlarmDisabled { get; set; }
        public bool EmcyDisabled { get; set; }
        public bool EnableHeartbeatConsumer { get; set; }
        public bool NodeStateValidationDisabled { get; set; }
        public bool RxPdoValidationDisabled { get; set; }
    }
}
