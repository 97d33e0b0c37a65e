/*
 * Builds default validation entries for index 8032 (0x1F60) and index 8048 (0x1F70), one private
 * static factory per entry, each returning a newly created ValidationObject filled by plain
 * property assignments. The five 0x1F60 factories describe sub-indices 1 to 5 as Unsigned8
 * variables. They differ only in sub-index, parameter-name key and, for sub-index 5, read-only
 * access. The 0x1F70 pair describes a record head and its sub-index 0 entry, which share the same
 * Index and SubIndex and differ in ObjectType. No factory reads or writes shared state, so they
 * can be called in any order and any number of times.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Returns sub-index 1 of index 8032: a read-write Unsigned8 variable marked Optional, with
        /// its limit, element-count and default-value strings left as empty literals. A new object
        /// is created on every call, so a caller that edits the result does not change what later
        /// calls return.
        /// </summary>
        private static ValidationObject CreateObject1F60Sub1()
        {
            ValidationObject result;
            result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            // The display name is looked up by numeric key in ObjectDatabaseStrings rather than
            // written inline. Every factory in this file uses a different key, so changing one key
            // renames only that entry.
            result.DefaultParameterName = ObjectDatabaseStrings.Get(12914);
            // 8032 is the decimal form of 0x1F60, the hex index in the method name. The method
            // name encodes the same Index and SubIndex pair, so editing one without the other
            // leaves the name misleading.
            result.Index = 8032;
            result.SubIndex = 1;
            result.Unit = "";
            result.Presence = Presence.Optional;
            // The three enum-typed properties and Mapable get ValueVariants of the matching
            // element type with the Mandatory kind. The four range-style properties and the
            // default value use RangedValueVariants with NotDefined, a pattern all five 0x1F60
            // factories share.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Sub-index 2 of 0x1F60 is identical to sub-index 1 apart from the SubIndex value and the
        /// name key. A change to the shared shape therefore has to be repeated in each of the five
        /// 0x1F60 factories.
        /// </summary>
        private static ValidationObject CreateObject1F60Sub2()
        {
            ValidationObject result;
            result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(12960);
            result.Index = 8032;
            result.SubIndex = 2;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Sub-index 3 of 0x1F60 is again a read-write Unsigned8; only SubIndex and the name key
        /// differ from its neighbours.
        /// </summary>
        private static ValidationObject CreateObject1F60Sub3()
        {
            ValidationObject result;
            result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(13032);
            result.Index = 8032;
            result.SubIndex = 3;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Sub-index 4 of 0x1F60 is the last read-write member of the group; sub-index 5 switches
        /// to read-only.
        /// </summary>
        private static ValidationObject CreateObject1F60Sub4()
        {
            ValidationObject result;
            result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(13108);
            result.Index = 8032;
            result.SubIndex = 4;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        private static ValidationObject CreateObject1F60Sub5()
        {
            ValidationObject result;
            result = new ValidationObject();
            // Ro here, versus Rw in the other four 0x1F60 factories, is the only change to this
            // entry's defaults besides SubIndex and the name key. Its variant settings match
            // theirs.
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(13174);
            result.Index = 8032;
            result.SubIndex = 5;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Returns the head entry of index 8048 (0x1F70) at sub-index 0. It is described as a
        /// Record rather than a Var, so access type and data type default to None instead of a
        /// concrete value.
        /// </summary>
        private static ValidationObject CreateObject1F70()
        {
            ValidationObject result;
            result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Record;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(13232);
            result.Index = 8048;
            result.SubIndex = 0;
            result.Unit = "";
            result.Presence = Presence.Optional;
            // Access type, object type and Mapable use NotDefined here, the reverse of the Var
            // entries. DataTypeVariants stays Mandatory even though DefaultDataType is None.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.NotDefined);
            // Each ranged property gets the Definition kind with a zero-length IValidate array, so
            // no validator is supplied. Only the 0x1F70 factories in this file use this
            // combination.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);
            return result;
        }

        /// <summary>
        /// Returns the sub-index 0 variable of index 8048: a read-only Unsigned8 whose Index and
        /// SubIndex equal those of the record built by CreateObject1F70. That pair alone does not
        /// tell the two entries apart; their ObjectType, Var here and Record there, does.
        /// </summary>
        private static ValidationObject CreateObject1F70Sub0()
        {
            ValidationObject result;
            result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            // This is the only factory in the file whose default value comes from
            // ObjectDatabaseStrings rather than an empty literal. Changing this default means
            // changing the string-table entry for key 13266, not this line.
            result.DefaultDefaultValue = ObjectDatabaseStrings.Get(13266);
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(10978);
            result.Index = 8048;
            result.SubIndex = 0;
            result.Unit = "";
            result.Presence = Presence.Optional;
            // Access type is the only ValueVariants in this file given the Definition kind, here
            // with an empty AccessTypes array. Data type, object type and Mapable remain
            // Mandatory, as in the 0x1F60 variables.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            // Element counts stay NotDefined for this variable. Limits and default value instead
            // use Definition with no validators, matching the record head for those three
            // properties only.
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
    }
}
