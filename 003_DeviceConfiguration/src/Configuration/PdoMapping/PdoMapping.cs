using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping
{
    /// <summary>
    /// A PDO mapping object (RPDO 0x1600..0x17FF, TPDO 0x1A00..0x1BFF) with its communication parameter
    /// (the object 0x200 below it). Each slot (sub-index 1..n) holds 0xIIIISSLL: index, sub-index and
    /// length in bits of a mapped object.
    /// </summary>
    public class PdoMapping
    {
        private readonly IDevice device;
        private readonly IObjectEntity mappingObject;

        protected PdoMapping(IDevice device, IObjectEntity mappingObject, PdoCommunicationParameter communicationParameter)
        {
            this.device = device;
            this.mappingObject = mappingObject;
            PdoCommunicationParameter = communicationParameter;
        }

        public uint ObjectId => mappingObject.ObjectIndex;

        public uint Id => mappingObject.ObjectIndex & 0x1FFu;

        public PdoCommunicationParameter PdoCommunicationParameter { get; private set; }

        public bool Enabled => PdoCommunicationParameter.Enabled;

        public bool IsReadOnly => !(mappingObject.SubObjects.FirstOrDefault(a => a.SubIndex == 0) is IObjectEntity count && count.IsWriteable());

        /// <summary>The mapping entries (sub-index 1..n).</summary>
        public IEnumerable<IObjectEntity> Slots => mappingObject.SubObjects.Where(a => a.SubIndex > 0);

        /// <summary>The number of slots that map an object.</summary>
        public int SlotCount => Slots.Count(a => a.GetUInt32() != 0);

        /// <summary>The objects the slots map, in slot order.</summary>
        public IEnumerable<IObjectEntity> MappedObjects => Slots.Select(a => a.GetUInt32()).Where(a => a != 0).Select(FindMappedObject).Where(a => a != null);

        public int ByteSize => MappedObjects.Sum(a => ObjectSize.GetBits(a)) / 8;

        private IObjectEntity FindMappedObject(uint slotValue)
        {
            var o = device[(ushort)(slotValue >> 16)];
            var subIndex = (int)((slotValue >> 8) & 0xFF);
            if (o == null || !o.HasSubObjects)
                return subIndex == 0 ? o : null;
            return o.SubObjects.FirstOrDefault(a => a.SubIndex == subIndex);
        }

        public override string ToString()
        {
            return mappingObject.ParameterName;
        }
    }
}
