/*
 * Builds the default validation templates for the entry at index 5122 subindex 5 and for the
 * record at index 5123 with its subindices 0 to 3, as part of the partial class that implements
 * IDefaultObjectDataBase. Each private static factory creates a fresh ValidationObject, fills in
 * the expected defaults as enums or strings, and attaches one variants object per property. The
 * methods share no state and may be called in any order. Each call returns a new instance, so
 * callers may change the result without affecting later calls.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using System;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes a single read-write Unsigned16 variable whose default is "0". Its limit and
        /// element-count variants are marked NotDefined, while access, data type, object type,
        /// default value and mapability are Mandatory with no explicit alternatives.
        /// </summary>
        private static ValidationObject CreateObject1402Sub5()
        {
      ValidationObject result = new ValidationObject();
      result.DefaultAccessType = Enums.AccessTypes.Rw;
      result.DefaultDataType = Enums.DataTypes.Unsigned16;
      result.DefaultObjectType = Enums.ObjectTypes.Var;
      // Defaults are kept as strings, and an empty string is used wherever this template gives no
      // default limit, element count or unit.
      result.DefaultDefaultValue = "0";
      result.DefaultHighLimit = "";
      result.DefaultLowLimit = "";
      result.DefaultMapable = false;
      result.DefaultMaxElements = "";
      result.DefaultMinElements = "";
      result.DefaultParameterName = "NMT Inhibit Time";
      // Index is written in decimal, so 5122 equals 0x1402 and 5123 equals 0x1403.
      result.Index = 5122;
      result.SubIndex = 5;
      result.Unit = "";
      result.Presence = Presence.Optional;
      // The single-argument constructors give only a ValueVariantType. The later factories also
      // pass an explicit list of accepted values.
      result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
      return result;
    }
    /// <summary>
    /// Describes the record entry itself, with subindex 0 standing for the whole object.
    /// </summary>
    private static ValidationObject CreateObject1403()
    {
      ValidationObject result = new ValidationObject();
      // A record has no access or data type of its own here, so both are set to None, and
      // AccessTypeVariants below is NotDefined to match.
      result.DefaultAccessType = Enums.AccessTypes.None;
      result.DefaultDataType = Enums.DataTypes.None;
      result.DefaultObjectType = Enums.ObjectTypes.Record;
      result.DefaultDefaultValue = "";
      result.DefaultHighLimit = "";
      result.DefaultLowLimit = "";
      result.DefaultMapable = false;
      // Element counts are strings like the other defaults: at least "2" and at most "3".
      result.DefaultMaxElements = "3";
      result.DefaultMinElements = "2";
      result.DefaultParameterName = "Emergency Error Code";
      result.Index = 5123;
      result.SubIndex = 0;
      result.Unit = "";
      result.Presence = Presence.Optional;
      result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
      result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // Unlike the subentries, the record marks its limit and element-count variants Mandatory
      // even though its own default limits are empty.
      result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
      return result;
    }
    /// <summary>
    /// Describes the read-only Unsigned8 entry count of the record at subindex 0, the same index
    /// and subindex that CreateObject1403 uses.
    /// </summary>
    private static ValidationObject CreateObject1403Sub0()
    {
      ValidationObject result = new ValidationObject();
      result.DefaultAccessType = Enums.AccessTypes.Ro;
      result.DefaultDataType = Enums.DataTypes.Unsigned8;
      result.DefaultObjectType = Enums.ObjectTypes.Var;
      // The default "3" falls inside the 2 to 5 range that DefaultValueVariants accepts below.
      result.DefaultDefaultValue = "3";
      result.DefaultHighLimit = "";
      result.DefaultLowLimit = "";
      result.DefaultMapable = false;
      result.DefaultMaxElements = "";
      result.DefaultMinElements = "";
      result.DefaultParameterName = "Number of Entries";
      result.Index = 5123;
      result.SubIndex = 0;
      result.Unit = "";
      result.Presence = Presence.Optional;
      result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // Two validators are supplied for each limit: an empty-string value and a ulong range from 2
      // to 5. For example, a high limit of "" or "4" fits one of them, while "6" fits neither.
      result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(2uL, 5uL) });
      result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(2uL, 5uL) });
      result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      // Only the ranged validator is given here, with no empty-string option, so an empty default
      // does not match the listed forms.
      result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[1] { new RangedValue<ulong>(2uL, 5uL) });
      result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
      return result;
    }
    /// <summary>
    /// Describes an Unsigned32 read-write entry at subindex 1 that has explicit default limits and
    /// a fixed set of default values.
    /// </summary>
    private static ValidationObject CreateObject1403Sub1()
    {
      ValidationObject result = new ValidationObject();
      result.DefaultAccessType = Enums.AccessTypes.Rw;
      result.DefaultDataType = Enums.DataTypes.Unsigned32;
      result.DefaultObjectType = Enums.ObjectTypes.Var;
      result.DefaultDefaultValue = "1000";
      // "4294967295" is the largest Unsigned32 value, so with the low limit "1" the default range
      // spans every value except 0.
      result.DefaultHighLimit = "4294967295";
      result.DefaultLowLimit = "1";
      result.DefaultMapable = false;
      result.DefaultMaxElements = "";
      result.DefaultMinElements = "";
      result.DefaultParameterName = "Error Code 1";
      result.Index = 5123;
      result.SubIndex = 1;
      result.Unit = "";
      result.Presence = Presence.Optional;
      // Rw and Ro are both listed for access, and the default Rw is the first of them.
      result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[2] { AccessTypes.Rw, AccessTypes.Ro });
      result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // The numeric validator uses the same bounds, 1 to 4294967295, as the default limits set
      // above, and the empty-string option lets the limit be left blank.
      result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(1uL, 4294967295uL) });
      result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(1uL, 4294967295uL) });
      result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      // Default values come from a closed list of four strings, and the default "1000" is the
      // first entry.
      result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[4]
      {
        new Value<string>("1000"),
        new Value<string>("2000"),
        new Value<string>("3000"),
        new Value<string>("4000")
      });
      result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
      return result;
    }
    /// <summary>
    /// Describes an Unsigned8 entry at subindex 2 that has no default value, limits or element
    /// counts. Every one of those variants is NotDefined, and only access, type and mapability are
    /// Mandatory.
    /// </summary>
    private static ValidationObject CreateObject1403Sub2()
    {
      ValidationObject result = new ValidationObject();
      result.DefaultAccessType = Enums.AccessTypes.Rw;
      result.DefaultDataType = Enums.DataTypes.Unsigned8;
      result.DefaultObjectType = Enums.ObjectTypes.Var;
      result.DefaultDefaultValue = "";
      result.DefaultHighLimit = "";
      result.DefaultLowLimit = "";
      result.DefaultMapable = false;
      result.DefaultMaxElements = "";
      result.DefaultMinElements = "";
      result.DefaultParameterName = "Error Code 1";
      result.Index = 5123;
      result.SubIndex = 2;
      result.Unit = "";
      result.Presence = Presence.Optional;
      // The same two access types are accepted as in subindex 1, but listed in the order Ro then
      // Rw.
      result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[2] { AccessTypes.Ro, AccessTypes.Rw });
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
    /// Describes an Unsigned16 read-write entry at subindex 3 with the default "220" and no limits.
    /// </summary>
    private static ValidationObject CreateObject1403Sub3()
    {
      ValidationObject result = new ValidationObject();
      result.DefaultAccessType = Enums.AccessTypes.Rw;
      result.DefaultDataType = Enums.DataTypes.Unsigned16;
      result.DefaultObjectType = Enums.ObjectTypes.Var;
      result.DefaultDefaultValue = "220";
      result.DefaultHighLimit = "";
      result.DefaultLowLimit = "";
      result.DefaultMapable = false;
      result.DefaultMaxElements = "";
      result.DefaultMinElements = "";
      result.DefaultParameterName = "Error Code 1 - Additional Information";
      result.Index = 5123;
      result.SubIndex = 3;
      // This is the only factory here that sets a unit. The others all set an empty string.
      result.Unit = "°C";
      result.Presence = Presence.Optional;
      result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
      // DefaultValueVariants is Mandatory but has no explicit list, unlike subindices 0 and 1, so
      // no specific values or range are given for "220" to match.
      result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
      result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
      return result;
    }
  }
}
