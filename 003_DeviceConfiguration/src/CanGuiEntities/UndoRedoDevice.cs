using System;
using System.Collections.Generic;
using System.Drawing;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.CanGuiEntities
{
    /// <summary>
    /// A device of the network whose settings and connected modules can be undone and redone; every change
    /// (also an undo or redo) is handed on to the wrapped device.
    /// </summary>
    public class UndoRedoDevice : IDevice
    {
        private readonly Device device;
        private readonly UndoRedoConnectedModules connectedModules;
        private readonly UndoRedo<string> name;
        private readonly UndoRedo<byte> nodeId;
        private readonly UndoRedo<PointF> displayPos;
        private readonly UndoRedo<bool> isMandatory, verifyDeviceType, verifyVendorId, verifyProdCode, verifyRevNo, verifySerial;
        private readonly UndoRedo<bool> alarmDisabled, emcyDisabled, enableHeartbeatConsumer, nodeStateValidationDisabled, rxPdoValidationDisabled;
        private readonly UndoRedo<ushort> bootDelay, sdoTimeout;
        private readonly UndoRedo<uint> serialToVerify;
        private readonly UndoRedo<byte> emergencyReturnTime;

        public UndoRedoDevice(Device device)
        {
            this.device = device;
            connectedModules = new UndoRedoConnectedModules(device.ConnectedModules);
            name = Track(device.Name, a => device.Name = a);
            nodeId = Track(device.NodeId, a => device.NodeId = a);
            displayPos = Track(device.DisplayPos, a => device.DisplayPos = a);
            isMandatory = Track(device.IsMandatory, a => device.IsMandatory = a);
            bootDelay = Track(device.BootDelay, a => device.BootDelay = a);
            sdoTimeout = Track(device.SdoTimeout, a => device.SdoTimeout = a);
            verifyDeviceType = Track(device.VerifyDeviceType, a => device.VerifyDeviceType = a);
            verifyVendorId = Track(device.VerifyVendorId, a => device.VerifyVendorId = a);
            verifyProdCode = Track(device.VerifyProdCode, a => device.VerifyProdCode = a);
            verifyRevNo = Track(device.VerifyRevNo, a => device.VerifyRevNo = a);
            verifySerial = Track(device.VerifySerial, a => device.VerifySerial = a);
            serialToVerify = Track(device.SerialToVerify, a => device.SerialToVerify = a);
            emergencyReturnTime = Track(device.EmergencyReturnTime, a => device.EmergencyReturnTime = a);
            alarmDisabled = Track(device.AlarmDisabled, a => device.AlarmDisabled = a);
            emcyDisabled = Track(device.EmcyDisabled, a => device.EmcyDisabled = a);
            enableHeartbeatConsumer = Track(device.EnableHeartbeatConsumer, a => device.EnableHeartbeatConsumer = a);
            nodeStateValidationDisabled = Track(device.NodeStateValidationDisabled, a => device.NodeStateValidationDisabled = a);
            rxPdoValidationDisabled = Track(device.RxPdoValidationDisabled, a => device.RxPdoValidationDisabled = a);
        }

        private static UndoRedo<T> Track<T>(T value, Action<T> apply)
        {
            var member = new UndoRedo<T>(value);
            member.Changed += (s, e) => apply(member.Value);
            return member;
        }

        public IObjectEntity this[ushort index] => device[index];
        public IEnumerable<IObjectEntity> AllObjects => device.AllObjects;
        public IFileInfo FileInfo => device.FileInfo;
        public IDeviceInfo DeviceInfo => device.DeviceInfo;
        public IDeviceComissioning DeviceComissioning => device.DeviceComissioning;
        public IComments Comments => device.Comments;
        public IDummyUsage DummyUsage => device.DummyUsage;
        public ISupportedModules SupportedModules => device.SupportedModules;
        public IConnectedModules ConnectedModules => connectedModules;
        public IModuleFixedObjects ExtendedObjects => device.ExtendedObjects;

        public string Name { get => name.Value; set => name.Value = value; }
        public byte NodeId { get => nodeId.Value; set => nodeId.Value = value; }
        public PointF DisplayPos { get => displayPos.Value; set => displayPos.Value = value; }
        public bool IsMandatory { get => isMandatory.Value; set => isMandatory.Value = value; }
        public ushort BootDelay { get => bootDelay.Value; set => bootDelay.Value = value; }
        public ushort SdoTimeout { get => sdoTimeout.Value; set => sdoTimeout.Value = value; }
        public bool VerifyDeviceType { get => verifyDeviceType.Value; set => verifyDeviceType.Value = value; }
        public bool VerifyVendorId { get => verifyVendorId.Value; set => verifyVendorId.Value = value; }
        public bool VerifyProdCode { get => verifyProdCode.Value; set => verifyProdCode.Value = value; }
        public bool VerifyRevNo { get => verifyRevNo.Value; set => verifyRevNo.Value = value; }
        public bool VerifySerial { get => verifySerial.Value; set => verifySerial.Value = value; }
        public uint SerialToVerify { get => serialToVerify.Value; set => serialToVerify.Value = value; }
        public byte EmergencyReturnTime { get => emergencyReturnTime.Value; set => emergencyReturnTime.Value = value; }
        public bool AlarmDisabled { get => alarmDisabled.Value; set => alarmDisabled.Value = value; }
        public bool EmcyDisabled { get => emcyDisabled.Value; set => emcyDisabled.Value = value; }
        public bool EnableHeartbeatConsumer { get => enableHeartbeatConsumer.Value; set => enableHeartbeatConsumer.Value = value; }
        public bool NodeStateValidationDisabled { get => nodeStateValidationDisabled.Value; set => nodeStateValidationDisabled.Value = value; }
        public bool RxPdoValidationDisabled { get => rxPdoValidationDisabled.Value; set => rxPdoValidationDisabled.Value = value; }
    }
}
