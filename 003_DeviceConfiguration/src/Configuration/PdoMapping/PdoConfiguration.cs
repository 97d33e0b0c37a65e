using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping
{
    /// <summary>
    /// The PDOs of a device: communication parameters and mappings of the receive and transmit PDOs.
    /// </summary>
    public class PdoConfiguration
    {
        private readonly List<ReceivePdoCommunicationParameter> receivePdoCommunicationParameters;
        private readonly List<TransmitPdoCommunicationParameter> transmitPdoCommunicationParameters;
        private readonly List<PdoMapping> rxPdoMapping;
        private readonly List<PdoMapping> txPdoMapping;

        public PdoConfiguration(IDevice device)
        {
            receivePdoCommunicationParameters = Objects(device, ObjectIdRanges.RpdoCommuncicationParameter).Select(a => new ReceivePdoCommunicationParameter(a)).ToList();
            transmitPdoCommunicationParameters = Objects(device, ObjectIdRanges.TpdoCommuncicationParameter).Select(a => new TransmitPdoCommunicationParameter(a)).ToList();
            rxPdoMapping = Objects(device, ObjectIdRanges.RpdoMapping)
                .Select(a => new { Mapping = a, Parameter = receivePdoCommunicationParameters.FirstOrDefault(p => p.Id == (a.ObjectIndex & 0x1FF)) })
                .Where(a => a.Parameter != null)
                .Select(a => (PdoMapping)new ReceivePdoMapping(device, a.Mapping, a.Parameter)).ToList();
            txPdoMapping = Objects(device, ObjectIdRanges.TpdoMapping)
                .Select(a => new { Mapping = a, Parameter = transmitPdoCommunicationParameters.FirstOrDefault(p => p.Id == (a.ObjectIndex & 0x1FF)) })
                .Where(a => a.Parameter != null)
                .Select(a => (PdoMapping)new TransmitPdoMapping(device, a.Mapping, a.Parameter)).ToList();
        }

        public IEnumerable<ReceivePdoCommunicationParameter> ReceivePdoCommunicationParameters => receivePdoCommunicationParameters;

        public IEnumerable<TransmitPdoCommunicationParameter> TransmitPdoCommunicationParameters => transmitPdoCommunicationParameters;

        public IEnumerable<PdoMapping> RxPdoMapping => rxPdoMapping;

        public IEnumerable<PdoMapping> TxPdoMapping => txPdoMapping;

        private static IEnumerable<IObjectEntity> Objects(IDevice device, ObjectIdRanges range)
        {
            return range.Items.Select(i => device[(ushort)i]).Where(e => e != null);
        }
    }
}
