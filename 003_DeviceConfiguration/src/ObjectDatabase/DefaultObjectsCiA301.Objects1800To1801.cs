/*
 * Builds default validation descriptors for the CiA301 entries 1800h sub-indices 5 and 6 and for
 * 1801h: its record header and sub-indices 0 to 2. Each static factory allocates a new
 * ValidationObject and fills its default attribute values as strings or enum members. It then sets
 * the Index/SubIndex key and attaches variant descriptors. These mark each attribute Mandatory or
 * NotDefined and, for some attributes, list alternative values or ranges. The factories share no
 * state, so they can be called in any order and each call returns its own object.
 */
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
  /// <summary>
  /// contains all default objects based on CiA301
  /// </summary>
  internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
  {
    /// <summary>
    /// 1800h 5
    /// </summary>
    /// <returns>Validation object</returns>
    static private ValidationObject CreateObject0x1800_0005()
    {
      // A new object is built on every call, so a caller can adjust the result without affecting
      // any other entry.
      ValidationObject vObj = new ValidationObject();
      vObj.DefaultAccessType = AccessTypes.Rw;
      vObj.DefaultDataType = DataTypes.Unsigned16;
      vObj.DefaultObjectType = ObjectTypes.Var;
      vObj.DefaultDefaultValue = "0";
      // Empty strings mean this attribute has no default here; the matching variants below are
      // NotDefined.
      vObj.DefaultHighLimit = "";
      vObj.DefaultLowLimit = "";
      vObj.DefaultMapable = false;
      vObj.DefaultMaxElements = "";
      vObj.DefaultMinElements = "";
      vObj.DefaultParameterName = "Serial number";
      // Index 0x1800 with sub-index 5 is the key for this entry, written in hex to match the 1800h
      // notation in the summary.
      vObj.Index = 0x1800;
      vObj.SubIndex = 0x5;

      vObj.Unit = "";
      // Every entry built in this group is marked Optional.
      vObj.Presence = Presence.Optional;
      // These variant constructors get only a type, with no list of alternatives. The four limit
      // and element-count attributes are NotDefined, matching their empty defaults, while default
      // value and mappability stay Mandatory.
      vObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      vObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      vObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      vObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

      return vObj;
    }
    /// <summary>
    /// 1800h 6
    /// </summary>
    /// <returns>Validation object</returns>
    static private ValidationObject CreateObject0x1800_0006()
    {
      // This has the same shape as the sub-index 5 factory. Only the data type (Unsigned8 instead
      // of Unsigned16), the parameter name and the sub-index differ.
      ValidationObject vObj = new ValidationObject();
      vObj.DefaultAccessType = AccessTypes.Rw;
      vObj.DefaultDataType = DataTypes.Unsigned8;
      vObj.DefaultObjectType = ObjectTypes.Var;
      vObj.DefaultDefaultValue = "0";
      vObj.DefaultHighLimit = "";
      vObj.DefaultLowLimit = "";
      vObj.DefaultMapable = false;
      vObj.DefaultMaxElements = "";
      vObj.DefaultMinElements = "";
      vObj.DefaultParameterName = "Revision number";
      vObj.Index = 0x1800;
      vObj.SubIndex = 0x6;

      vObj.Unit = "";
      vObj.Presence = Presence.Optional;
      vObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      vObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      vObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      vObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

      return vObj;
    }
    /// <summary>
    /// 1801h 0
    /// </summary>
    /// <returns>Validation object</returns>
    static private ValidationObject CreateObject0x1801_0000()
    {
      ValidationObject vObj = new ValidationObject();
      vObj.DefaultAccessType = AccessTypes.Ro;
      vObj.DefaultDataType = DataTypes.Unsigned8;
      vObj.DefaultObjectType = ObjectTypes.Var;
      vObj.DefaultDefaultValue = "0";
      // 255 and 0 span the full range of an Unsigned8 value.
      vObj.DefaultHighLimit = "255";
      vObj.DefaultLowLimit = "0";
      vObj.DefaultMapable = false;
      vObj.DefaultMaxElements = "";
      vObj.DefaultMinElements = "";
      vObj.DefaultParameterName = "Error Register";
      vObj.Index = 0x1801;
      // This entry has the same Index 0x1801 and SubIndex 0 as the record built by
      // CreateObject0x1801. The two objects differ in object type (Var here, Record there), data
      // type and access type.
      vObj.SubIndex = 0x0;

      vObj.Unit = "";
      vObj.Presence = Presence.Optional;
      vObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      vObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      vObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // The list holds two alternatives: an empty string, or an unsigned number from 2 to 6. The
      // high and low limits use identical lists.
      vObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(string.Empty), new RangedValue<ulong>(0x2, 0x6) });
      vObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(string.Empty), new RangedValue<ulong>(0x2, 0x6) });
      vObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      // Unlike the limits, the default value has no empty-string alternative, only the 2 to 6
      // range.
      vObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new RangedValue<ulong>(0x2, 0x6) });
      vObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

      return vObj;
    }
    /// <summary>
    /// 1801h 0 
    /// </summary>
    /// <returns>Validation object</returns>
    static private ValidationObject CreateObject0x1801()
    {
      // Describes the 1801h record as a whole rather than one of its fields, hence
      // ObjectTypes.Record with None for access and data type.
      ValidationObject vObj = new ValidationObject();
      vObj.DefaultAccessType = AccessTypes.None;
      vObj.DefaultDataType = DataTypes.None;
      vObj.DefaultObjectType = ObjectTypes.Record;
      vObj.DefaultDefaultValue = "";
      vObj.DefaultHighLimit = "";
      vObj.DefaultLowLimit = "";
      vObj.DefaultMapable = false;
      // Element counts are stored as hex strings; minimum and maximum are both 0x3 (3), so the two
      // bounds coincide.
      vObj.DefaultMaxElements = "0x3";
      vObj.DefaultMinElements = "0x3";
      vObj.DefaultParameterName = "";
      vObj.Index = 0x1801;
      vObj.SubIndex = 0;

      vObj.Unit = "";
      vObj.Presence = Presence.Optional;
      // Access type is the only variant left NotDefined here, matching DefaultAccessType None.
      // Every other attribute is Mandatory without a list, including the limits that have empty
      // defaults.
      vObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
      vObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      vObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      vObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      vObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

      return vObj;
    }
    /// <summary>
    /// 1801h 1 
    /// </summary>
    /// <returns>Validation object</returns>
    static private ValidationObject CreateObject0x1801_0001()
    {
      ValidationObject vObj = new ValidationObject();
      vObj.DefaultAccessType = AccessTypes.Rw;
      vObj.DefaultDataType = DataTypes.Unsigned32;
      vObj.DefaultObjectType = ObjectTypes.Var;
      // The default is the decimal string "2", while the limits below use hex strings "0x2" and
      // "0x64" (100). Both notations appear in the same object.
      vObj.DefaultDefaultValue = "2";
      vObj.DefaultHighLimit = "0x64";
      vObj.DefaultLowLimit = "0x2";
      vObj.DefaultMapable = false;
      vObj.DefaultMaxElements = "";
      vObj.DefaultMinElements = "";
      vObj.DefaultParameterName = "Highest sub-index supported";
      vObj.Index = 0x1801;
      vObj.SubIndex = 1;

      vObj.Unit = "";
      vObj.Presence = Presence.Optional;
      // Both Rw and Ro are listed as allowed access types, alongside the Rw default.
      vObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new List<AccessTypes>() { AccessTypes.Rw, AccessTypes.Ro });
      vObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      vObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // 0xFFFFFFFF is 4294967295, the largest Unsigned32 value, so the range runs from 1 up to the
      // type's maximum; an empty string is the other listed alternative.
      vObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(string.Empty), new RangedValue<ulong>(0x1, 0xFFFFFFFF) });
      vObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(string.Empty), new RangedValue<ulong>(0x1, 0xFFFFFFFF) });
      vObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      // vObj.DefaultDefaultValue is read here, so it must be assigned above this line; the list
      // therefore holds "2", "0x7", "0x10B" and "0x10F". Assigning DefaultDefaultValue later would
      // not alter the "2" passed in here, because strings are immutable.
      vObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(vObj.DefaultDefaultValue), new Value<string>("0x7"), new Value<string>("0x10B"), new Value<string>("0x10F") });
      vObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

      return vObj;
    }
    /// <summary>
    /// 1801h 2 
    /// </summary>
    /// <returns>Validation object</returns>
    static private ValidationObject CreateObject0x1801_0002()
    {
      ValidationObject vObj = new ValidationObject();
      vObj.DefaultAccessType = AccessTypes.Rw;
      vObj.DefaultDataType = DataTypes.Unsigned8;
      vObj.DefaultObjectType = ObjectTypes.Var;
      // Unlike the other Var entries, even the default value is empty, and its variant below is
      // NotDefined.
      vObj.DefaultDefaultValue = "";
      vObj.DefaultHighLimit = "";
      vObj.DefaultLowLimit = "";
      vObj.DefaultMapable = false;
      vObj.DefaultMaxElements = "";
      vObj.DefaultMinElements = "";
      vObj.DefaultParameterName = "Manufacturer Specific";
      vObj.Index = 0x1801;
      vObj.SubIndex = 2;

      vObj.Unit = "";
      vObj.Presence = Presence.Optional;
      // The same two access types as sub-index 1, but listed with Ro first; DefaultAccessType is
      // still Rw.
      vObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new List<AccessTypes>() { AccessTypes.Ro, AccessTypes.Rw });
      vObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      vObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      vObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      // All five string-valued attributes (both limits, both element counts and the default value)
      // are NotDefined. Only access type, data type, object type and mappability stay Mandatory.
      vObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      vObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

      return vObj;
    }
  }
}
