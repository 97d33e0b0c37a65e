using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// A dummy object of the [DummyUsage] section ("Dummy0005=1"): the data type index a PDO can map to skip bits.
    /// </summary>
    internal class EdsDummyObject : IObjectEntity
    {
        public EdsDummyObject(string key, DataTypes dataType, bool pdoMapping)
        {
            Name = key;
            DataType = dataType;
            PdoMapping = pdoMapping;
            ObjectIndex = (uint)dataType;
            ObjectType = ObjectTypes.Var;
            AccessType = AccessTypes.Wo;
            ObjectEntityType = ObjectEntityType.Object;
        }

        public string Name { get; set; }
        public string ParameterValue { get; set; }
        public ObjectEntityType ObjectEntityType { get; set; }
        public AccessTypes AccessType { get; set; }
        public CountEntry Count { get; set; }
        public DataTypes DataType { get; set; }
        public string DefaultValue { get; set; }
        public string HighLimit { get; set; }
        public string LowLimit { get; set; }
        public ObjectTypes ObjectType { get; set; }
        public string ParameterName { get; set; }
        public bool PdoMapping { get; set; }
        public int? SubIndex { get; set; }
        public byte CompactSubObj { get; set; }
        public string ObjFlags { get; set; }
        public uint ObjectIndex { get; set; }
        public byte ObjExtend { get; set; }
        public string Denotation { get; set; }
        public int SubNumber => 0;
        public IEnumerable<IObjectEntity> SubObjects { get { return Enumerable.Empty<IObjectEntity>(); } set { } }
        public IObjectCollection ObjectCollection => new ObjectCollection(this, new List<IObjectEntity>());
        public bool HasSubObjects => false;
        public bool IsSubObject => false;
    }
}
