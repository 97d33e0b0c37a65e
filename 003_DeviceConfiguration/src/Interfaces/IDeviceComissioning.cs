using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The [DeviceComissioning] section of a DCF file (CiA 306).
    /// </summary>
    [ContractClass(typeof(DeviceComissionContract))]
    public interface IDeviceComissioning : IConfigSection
    {
        byte NodeId { get; set; }
        string NodeName { get; set; }
        int Baudrate { get; set; }
        int NetNumber { get; set; }
        string NetworkName { get; set; }
        int CANopenManager { get; set; }
        int LSS_SerialNumber { get; set; }
    }
}
