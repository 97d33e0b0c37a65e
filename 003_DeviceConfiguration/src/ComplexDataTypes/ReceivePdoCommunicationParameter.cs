using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    /// <summary>
    /// The communication parameter of a receive PDO (0x1400..0x15FF).
    /// </summary>
    public class ReceivePdoCommunicationParameter : PdoCommunicationParameter
    {
        public ReceivePdoCommunicationParameter(IObjectEntity rpdoCommunicationObject)
            : base(rpdoCommunicationObject)
        {
            if (!ObjectIdRanges.RpdoCommuncicationParameter.IsInRange(rpdoCommunicationObject.ObjectIndex))
                throw new ArgumentOutOfRangeException("Receive_PdoCommunicationParameter_ObjectEntries_ObjectID_1400_to_15FF " + rpdoCommunicationObject.ObjectIndex.ToString("X4") + " is out of Range!");
        }
    }
}
