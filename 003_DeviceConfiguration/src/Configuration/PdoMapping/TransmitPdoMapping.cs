using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping
{
    /// <summary>
    /// A transmit PDO mapping (0x1A00..0x1BFF).
    /// </summary>
    public class TransmitPdoMapping : PdoMapping
    {
        public TransmitPdoMapping(IDevice device, IObjectEntity mappingObject, TransmitPdoCommunicationParameter communicationParameter)
            : base(device, mappingObject, communicationParameter)
        {
        }
    }

    /// <summary>
    /// A receive PDO mapping (0x1600..0x17FF).
    /// </summary>
    public class ReceivePdoMapping : PdoMapping
    {
        public ReceivePdoMapping(IDevice device, IObjectEntity mappingObject, ReceivePdoCommunicationParameter communicationParameter)
            : base(device, mappingObject, communicationParameter)
        {
        }
    }
}
