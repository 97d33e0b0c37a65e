using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// An object ("[1018]") or sub-object ("[1018sub1]") section of an EDS/DCF file. The public string
    /// properties give the raw attribute text, the typed values are those of <see cref="IObjectEntity"/>.
    /// </summary>
    internal class EdsObjectEntity : EdsSection, IObjectEntity
    {
        private const int MaxSubIndex = 0xFF;
        private static readonly Regex ModulePrefix = new Regex("^M[0-9]+(?:Fixed|SubExt)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        private uint? objectIndex;
        private int? subIndex;
        private bool? isSubObject;
        private List<IObjectEntity> subObjects;

        /// <summary>Reads the section <paramref name="sectionName"/>.</summary>
        public EdsObjectEntity(SectionCollection sectionCollection, string sectionName)
            : base(sectionName, sectionCollection)
        {
        }

        /// <summary>Writes <paramref name="objectEntity"/> into the section named after its index.</summary>
        public EdsObjectEntity(SectionCollection sectionCollection, IObjectEntity objectEntity)
            : this(sectionCollection, objectEntity, CreateSectionName(objectEntity))
        {
        }

        /// <summary>Writes <paramref name="objectEntity"/> into the section <paramref name="sectionName"/>.</summary>
        public EdsObjectEntity(SectionCollection sectionCollection, IObjectEntity objectEntity, string sectionName)
            : base(sectionName, sectionCollection, objectEntity)
        {
            Name = sectionName;
            isSubObject = objectEntity.IsSubObject;
            CanEntityCopier.ObjectEntityCopyValues(objectEntity, this);
            IObjectEntity self = this;
            self.CompactSubObj = objectEntity.CompactSubObj;
            self.ObjFlags = objectEntity.ObjFlags;
            self.ObjExtend = objectEntity.ObjExtend;
            self.Denotation = objectEntity.Denotation;
        }

        private static string CreateSectionName(IObjectEntity entity)
        {
            var name = entity.ObjectIndex.ToString("X4", CultureInfo.InvariantCulture);
            return entity.IsSubObject ? name + "sub" + (entity.SubIndex ?? 0).ToString("X", CultureInfo.InvariantCulture) : name;
        }

        #region raw attribute text

        public string AccessType
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_AccessType); }
        }

        public string DataType
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_DataType); }
        }

        public string ObjectType
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_ObjectType); }
        }

        public string PdoMapping
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_PDOMapping); }
        }

        public string SubNumber
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_SubNumber); }
        }

        public string CompactSubObj
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_CompactSubObj); }
        }

        #endregion

        #region IObjectEntity

        public string ParameterName
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_ParameterName); }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_ParameterName, value); }
        }

        public string ParameterValue
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_ParameterValue); }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_ParameterValue, value); }
        }

        public string DefaultValue
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_DefaultValue); }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_DefaultValue, value); }
        }

        public string HighLimit
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_HighLimit); }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_HighLimit, value); }
        }

        public string LowLimit
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_LowLimit); }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_LowLimit, value); }
        }

        public string ObjFlags
        {
            get { return GetValue(EdsSectionNames.ConfigSection_AttributeName_ObjFlags); }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_ObjFlags, value); }
        }

        public string Denotation
        {
            get { return GetValue("Denotation"); }
            set { SetValue("Denotation", value); }
        }

        AccessTypes IObjectEntity.AccessType
        {
            get
            {
                AccessTypes value;
                return EdsValueParser.TryParseAccessType(AccessType, out value) ? value : AccessTypes.None;
            }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_AccessType, value == AccessTypes.None ? string.Empty : value.ToString().ToLowerInvariant()); }
        }

        DataTypes IObjectEntity.DataType
        {
            get
            {
                DataTypes value;
                return EdsValueParser.TryParseDataType(DataType, out value) ? value : DataTypes.None;
            }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_DataType, value == DataTypes.None ? string.Empty : "0x" + ((uint)value).ToString("X4", CultureInfo.InvariantCulture)); }
        }

        /// <summary>The object code; VAR where the attribute is missing (CiA 306).</summary>
        ObjectTypes IObjectEntity.ObjectType
        {
            get
            {
                ObjectTypes value;
                return string.IsNullOrEmpty(ObjectType) ? ObjectTypes.Var : EdsValueParser.TryParseObjectType(ObjectType, out value) ? value : ObjectTypes.None;
            }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_ObjectType, value == ObjectTypes.None ? string.Empty : "0x" + ((uint)value).ToString("X", CultureInfo.InvariantCulture)); }
        }

        bool IObjectEntity.PdoMapping
        {
            get
            {
                bool value;
                return EdsValueParser.TryParseBool(PdoMapping, out value) && value;
            }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_PDOMapping, value ? EdsValueFormatter.BoolToString(true) : string.Empty); }
        }

        CountEntry IObjectEntity.Count
        {
            get
            {
                CountEntry value;
                return EdsValueParser.TryParseCount(GetValue(EdsSectionNames.ConfigSection_AttributeName_Count), out value) ? value : CountEntry.Empty;
            }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_Count, value.Count == 0 ? string.Empty : value.ToString()); }
        }

        byte IObjectEntity.CompactSubObj
        {
            get
            {
                byte value;
                return EdsValueParser.TryParseUnsignedByte(CompactSubObj, out value) ? value : (byte)0;
            }
            set { SetValue(EdsSectionNames.ConfigSection_AttributeName_CompactSubObj, value == 0 ? string.Empty : EdsValueFormatter.IntToString(value)); }
        }

        byte IObjectEntity.ObjExtend
        {
            get
            {
                byte value;
                return EdsValueParser.TryParseUnsignedByte(GetValue("ObjExtend"), out value) ? value : (byte)0;
            }
            set { SetValue("ObjExtend", value == 0 ? string.Empty : EdsValueFormatter.IntToString(value)); }
        }

        int IObjectEntity.SubNumber
        {
            get
            {
                byte value;
                return EdsValueParser.TryParseUnsignedByte(SubNumber, out value) && value > 0 ? value : ((IObjectEntity)this).SubObjects.Count();
            }
        }

        /// <summary>The index, from the section name ("1018", "1018sub1", "M1Fixed6000").</summary>
        public uint ObjectIndex
        {
            get
            {
                if (objectIndex.HasValue)
                    return objectIndex.Value;
                string id;
                ushort index;
                if (EdsValueParser.TryExtractObjectId(IndexPart, out id) && EdsValueParser.TryParseUnsignedInteger16("0x" + id, out index))
                {
                    objectIndex = index;
                    return index;
                }
                throw new FormatException("unable to parse the object index of section " + Name);
            }
            set { objectIndex = value; }
        }

        /// <summary>The sub-index, from the section name ("1018sub1"); null for an object.</summary>
        public int? SubIndex
        {
            get
            {
                if (subIndex.HasValue || !IsSubObject)
                    return subIndex;
                byte value;
                var part = IndexPart;
                subIndex = EdsValueParser.TryParseUnsignedByte("0x" + part.Substring(part.IndexOf("sub", StringComparison.OrdinalIgnoreCase) + 3), out value) ? value : 0;
                return subIndex;
            }
            set { subIndex = value; }
        }

        public bool IsSubObject
        {
            get { return isSubObject ?? (isSubObject = IndexPart.IndexOf("sub", StringComparison.OrdinalIgnoreCase) > 0).Value; }
        }

        public bool HasSubObjects
        {
            get { return ((IObjectEntity)this).SubObjects.Any(); }
        }

        ObjectEntityType IObjectEntity.ObjectEntityType
        {
            get { return IsSubObject ? ObjectEntityType.SubObject : ObjectEntityType.Object; }
            set { }
        }

        /// <summary>The sub-object sections "[IIIIsubS]" of an object.</summary>
        IEnumerable<IObjectEntity> IObjectEntity.SubObjects
        {
            get
            {
                if (subObjects == null)
                {
                    subObjects = new List<IObjectEntity>();
                    if (!IsSubObject)
                    {
                        for (var i = 0; i <= MaxSubIndex; i++)
                        {
                            var name = Name + "sub" + i.ToString("X", CultureInfo.InvariantCulture);
                            if (!SectionCollection.ContainsKey(name))
                                name = Name + "sub" + i.ToString("X2", CultureInfo.InvariantCulture);
                            if (SectionCollection.ContainsKey(name))
                                subObjects.Add(new EdsObjectEntity(SectionCollection, name) { isSubObject = true, subIndex = i });
                        }
                    }
                }
                return subObjects;
            }
            set
            {
                subObjects = value.Select(a => (IObjectEntity)new EdsObjectEntity(SectionCollection, a, Name + "sub" + (a.SubIndex ?? 0).ToString("X", CultureInfo.InvariantCulture))).ToList();
                SetValue(EdsSectionNames.ConfigSection_AttributeName_SubNumber, subObjects.Count == 0 ? string.Empty : EdsValueFormatter.IntToStringHex(subObjects.Count));
            }
        }

        IObjectCollection IObjectEntity.ObjectCollection
        {
            get { return new ObjectCollection(this, ((IObjectEntity)this).SubObjects.ToList()); }
        }

        /// <summary>The part of the section name that holds index and sub-index ("M1Fixed6000sub1" gives "6000sub1").</summary>
        private string IndexPart
        {
            get { return ModulePrefix.Replace(Name ?? string.Empty, string.Empty); }
        }

        #endregion
    }
}
