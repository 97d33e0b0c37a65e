using System.Collections.Generic;
using System.Drawing;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A CANopen device: its description (EDS/DCF sections and object dictionary) and the settings the
    /// NMT master uses for it.
    /// </summary>
    public interface IDevice
    {
        IObjectEntity this[ushort index] { get; }
        IEnumerable<IObjectEntity> AllObjects { get; }

        string Name { get; set; }
        byte NodeId { get; set; }
        PointF DisplayPos { get; set; }

        IFileInfo FileInfo { get; }
        IDeviceInfo DeviceInfo { get; }
        IDeviceComissioning DeviceComissioning { get; }
        IComments Comments { get; }
        IDummyUsage DummyUsage { get; }
        ISupportedModules SupportedModules { get; }
        IConnectedModules ConnectedModules { get; }
        IModuleFixedObjects ExtendedObjects { get; }

        bool IsMandatory { get; set; }
        ushort BootDelay { get; set; }
        ushort SdoTimeout { get; set; }
        bool VerifyDeviceType { get; set; }
        bool VerifyVendorId { get; set; }
        bool VerifyProdCode { get; set; }
        bool VerifyRevNo { get; set; }
        bool VerifySerial { get; set; }
        uint SerialToVerify { get; set; }
        byte EmergencyReturnTime { get; set; }
        bool AlarmDisabled { get; set; }
        bool EmcyDisabled { get; set; }
        bool EnableHeartbeatConsumer { get; set; }
        bool NodeStateValidationDisabled { get; set; }
        bool RxPdoValidationDisabled { get; set; }
    }
}
