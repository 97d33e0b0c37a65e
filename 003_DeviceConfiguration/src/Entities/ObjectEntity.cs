using System;
using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    /// An editable object or sub-object of a device, detached from the file it was read from.
    /// </summary>
    [Serializable]
    public class ObjectEntity : IObjectEntity
    {
        private readonly List<IObjectEntity> _subObjects = new List<IObjectEntity>();
        private string _parameterValue;

        public ObjectEntity()
        {
        }

        public ObjectEntity(IObjectEntity source)
        {
            Name = source.Name;
            ParameterValue = source.ParameterValue;
            ObjectEntityType = source.ObjectEntityType;
            AccessType = source.AccessType;
            Count = source.Count;
            DataType = source.DataType;
            DefaultValue = source.DefaultValue;
            HighLimit = source.HighLimit;
            LowLimit = source.LowLimit;
            ObjectType = source.ObjectType;
            ParameterName = source.ParameterName;
            PdoMapping = source.PdoMapping;
            SubIndex = source.SubIndex;
            CompactSubObj = source.CompactSubObj;
            ObjFlags = source.ObjFlags;
            ObjectIndex = source.ObjectIndex;
            ObjExtend = source.ObjExtend;
            Denotation = source.Denotation;
            IsSubObject = source.IsSubObject;
            SubObjects = source.SubObjects;
        }

        public string Name { get; set; }
        public string ParameterValue
        {
            get { return _parameterValue; }
            set
            {
                // an undo step of the command open at the time (the device configuration pages change values inside commands)
                var member = new DejaVu.UndoRedo<string>(_parameterValue);
                member.Changed += (s, e) => _parameterValue = member.Value;
                member.Value = value;
            }
        }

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
        public bool IsSubObject { get; private set; }

        public int SubNumber
        {
            get { return _subObjects.Count; }
        }

        public IEnumerable<IObjectEntity> SubObjects
        {
            get { return _subObjects; }
            set
            {
                _subObjects.Clear();
                _subObjects.AddRange((value ?? Enumerable.Empty<IObjectEntity>()).Select(a => new ObjectEntity(a) { IsSubObject = true }));
            }
        }

        public IObjectCollection ObjectCollection
        {
            get { return new ObjectCollection(this, _subObjects); }
        }

        public bool HasSubObjects
        {
            get { return _subObjects.Count > 0; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
