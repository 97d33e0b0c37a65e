/*
 * Code Contracts contract class for IDeviceComissioning, linked by the ContractClassFor attribute;
 * being abstract, it cannot be created directly, and its members only satisfy the interface.
 */
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// Contract class for the <see cref="IDeviceComissioning"/> interface
    /// </summary>
    /// <remarks>
    /// DS-302, p9
    /// </remarks>
	[ContractClassFor(typeof(IDeviceComissioning))]
    internal abstract class DeviceComissionContract : IDeviceComissioning, IConfigSection
    {
        byte IDeviceComissioning.NodeId { get; set; }
        string IDeviceComissioning.NodeName { get; set; }
        int IDeviceComissioning.Baudrate { get; set; }
        int IDeviceComissioning.NetNumber { get; set; }
	    string IDeviceComissioning.NetworkName { get; set; }
        /// <summary>
        /// CANopenManager returns the constant 2, and its setter discards the value, so this member
        /// holds no state.
        /// </summary>
        int IDeviceComissioning.CANopenManager
	    {
		    get { return 2; }
		    set { }
	    }

        int IDeviceComissioning.LSS_SerialNumber { get; set; }

        string IConfigSection.Name { get; set; }
    }
}
