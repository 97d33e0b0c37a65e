using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// An object or sub-object of the object dictionary, with the attributes of its EDS section.
    /// </summary>
    public interface IObjectEntity : IConfigSection
    {
        string ParameterValue { get; set; }
        ObjectEntityType ObjectEntityType { get; set; }
        AccessTypes AccessType { get; set; }
        CountEntry Count { get; set; }
        DataTypes DataType { get; set; }
        string DefaultValue { get; set; }
        string HighLimit { get; set; }
        string LowLimit { get; set; }
        ObjectTypes ObjectType { get; set; }
        string ParameterName { get; set; }
        bool PdoMapping { get; set; }
        int SubNumber { get; }
        int? SubIndex { get; set; }
        byte CompactSubObj { get; set; }
        string ObjFlags { get; set; }
        uint ObjectIndex { get; set; }
        IEnumerable<IObjectEntity> SubObjects { get; set; }
        IObjectCollection ObjectCollection { get; }
        bool HasSubObjects { get; }
        bool IsSubObject { get; }
        byte ObjExtend { get; set; }
        string Denotation { get; set; }
    }
}
