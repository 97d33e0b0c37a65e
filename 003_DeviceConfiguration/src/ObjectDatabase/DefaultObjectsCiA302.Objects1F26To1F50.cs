/*
 * Supplies default template entries for object-dictionary indexes 0x1F26, 0x1F27 and 0x1F50 within
 * the partial DefaultObjectsCiA302 database. Every method here is private and static, takes no
 * input and returns a newly built ValidationObject. Each object holds default attribute values
 * and, for each attribute, a variant rule of Mandatory, NotDefined or Definition. Array headers
 * use ObjectType Array at SubIndex 0, and their sub-entries are Var objects under the same Index.
 * A header and its first sub-entry therefore both carry SubIndex 0 and differ in DefaultObjectType
 * and their other defaults.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
  public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
  {
    /// <summary>
    /// Shall return the default data of Index 0x1F26 sub 00.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F26Sub0()
    {
      // Describes sub-entry 0 of 0x1F26 as a read-only Unsigned8 Var with default "0". The type,
      // access, object type, default-value and mapability rules are Mandatory, while both limits
      // and both element counts are NotDefined and keep empty defaults.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.Ro,
        DefaultDataType = DataTypes.Unsigned8,
        DefaultObjectType = ObjectTypes.Var,
        DefaultDefaultValue = "0",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "",
        DefaultMinElements = "",
        DefaultParameterName = "Highest_sub-index_supported",
        Unit = "",
        Index = 0x1F26,
        SubIndex = 0,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // Each call returns a new instance, so a caller may adjust this object without changing what
      // later calls return.
      return (subIndex);
    }
    
    /// <summary>
    /// Shall return the default data of Index 0x1F26 sub 01.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F26Sub1()
    {
      // Sub-entry 1 of 0x1F26 differs from sub-entry 0 in being read-write Unsigned32 with an
      // empty default. Its DefaultValueVariants is NotDefined instead of Mandatory, so none of its
      // five ranged-value rules is Mandatory.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.Rw,
        DefaultDataType = DataTypes.Unsigned32,
        DefaultObjectType = ObjectTypes.Var,
        DefaultDefaultValue = "",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "",
        DefaultMinElements = "",
        DefaultParameterName = "Start_of_Mapping",
        Unit = "",
        Index = 0x1F26,
        SubIndex = 1,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // Index 0x1F26 and SubIndex 1 are fixed in the initializer and do not depend on any argument
      // or field.
      return (subIndex);
    }

    /// <summary>
    /// Shall return the default data of the array Index 0x1F27.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F27()
    {
      // Header of the array at 0x1F27. It is an Array whose AccessType and DataType are None, with
      // both of those variant rules NotDefined, so the header itself carries no access or data
      // type. Both element-count defaults take ValidationObject.DefaultValue rather than an empty
      // string, and all five ranged-value rules are Mandatory, unlike in the Var sub-entries.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.None,
        DefaultDataType = DataTypes.None,
        DefaultObjectType = ObjectTypes.Array,
        DefaultDefaultValue = "",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = ValidationObject.DefaultValue,
        DefaultMinElements = ValidationObject.DefaultValue,
        DefaultParameterName = "Boot_time",
        Unit = "",
        Index = 0x1F27,
        SubIndex = 0,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // The header object also carries Index 0x1F27 with SubIndex 0, as the object from
      // MakeIndex0x1F27Sub0 does. The two differ in DefaultObjectType (Array versus Var) and in
      // their other defaults.
      return (subIndex);
    }
    
    /// <summary>
    /// Shall return the default data of Index 0x1F27 sub 00.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F27Sub0()
    {
      // Built like MakeIndex0x1F26Sub0 except for Index: read-only Unsigned8 with default "0" and
      // a Mandatory default-value rule. A change meant for every Highest_sub-index_supported entry
      // must be made in each such method here, because they share no common builder.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.Ro,
        DefaultDataType = DataTypes.Unsigned8,
        DefaultObjectType = ObjectTypes.Var,
        DefaultDefaultValue = "0",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "",
        DefaultMinElements = "",
        DefaultParameterName = "Highest_sub-index_supported",
        Unit = "",
        Index = 0x1F27,
        SubIndex = 0,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // Returned with SubIndex 0 under Index 0x1F27; only the object literal above decides these
      // values.
      return (subIndex);
    }

    /// <summary>
    /// Shall return the default data of Index 0x1F27 sub 01.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F27Sub1()
    {
      // Sub-entry 1 of 0x1F27 repeats the settings of MakeIndex0x1F26Sub1: read-write Unsigned32,
      // an empty default and every ranged rule NotDefined. It differs only in Index and
      // DefaultParameterName.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.Rw,
        DefaultDataType = DataTypes.Unsigned32,
        DefaultObjectType = ObjectTypes.Var,
        DefaultDefaultValue = "",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "",
        DefaultMinElements = "",
        DefaultParameterName = "Field_Descriptor",
        Unit = "",
        Index = 0x1F27,
        SubIndex = 1,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // A fresh instance is created on each call, as with the other builders.
      return (subIndex);
    }

    /// <summary>
    /// Shall return the default data of the array Index 0x1F50.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F50()
    {
      // Header of the array at 0x1F50. It is built as ObjectType Array with AccessType and
      // DataType None, and all five ranged-value rules are Mandatory. Its element-count defaults
      // are stored as text in DefaultMaxElements and DefaultMinElements, since those members take
      // strings throughout this file.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.None,
        DefaultDataType = DataTypes.None,
        DefaultObjectType = ObjectTypes.Array,
        DefaultDefaultValue = "",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "Max_elements",
        DefaultMinElements = "Min_elements",
        DefaultParameterName = "Parameter_0x1F50",
        Unit = "",
        Index = 0x1F50,
        SubIndex = 0,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // The object shares Index 0x1F50 and SubIndex 0 with the one from MakeIndex0x1F50Sub0 and
      // differs from it in DefaultObjectType (Array versus Var).
      return (subIndex);
    }

    /// <summary>
    /// Shall return the default data of Index 0x1F50 sub 00.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F50Sub0()
    {
      // Sub-entry 0 of 0x1F50 is read-only Unsigned8 like the other Highest_sub-index_supported
      // entries, but its default value is empty. Its DefaultValueVariants is built as a Definition
      // with a zero-length IValidate array, so no validator objects are passed for that rule.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.Ro,
        DefaultDataType = DataTypes.Unsigned8,
        DefaultObjectType = ObjectTypes.Var,
        DefaultDefaultValue = "",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "",
        DefaultMinElements = "",
        DefaultParameterName = "Highest_sub-index_supported",
        Unit = "",
        Index = 0x1F50,
        SubIndex = 0,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // Each call allocates its own object, and a new empty IValidate array is created on every
      // call as well.
      return (subIndex);
    }

    /// <summary>
    /// Shall return the default data of Index 0x1F50 sub 01.
    /// </summary>
    /// <returns></returns>
    private static ValidationObject MakeIndex0x1F50Sub1()
    {
      // Sub-entry 1 of 0x1F50 is a read-write Var of DataType Domain with an empty default. Its
      // limit, element-count and default-value rules are all NotDefined, which leaves only the
      // access, data type, object type and mapability rules Mandatory.
      ValidationObject subIndex = new ValidationObject()
      {
        DefaultAccessType = AccessTypes.Rw,
        DefaultDataType = DataTypes.Domain,
        DefaultObjectType = ObjectTypes.Var,
        DefaultDefaultValue = "",
        DefaultHighLimit = "",
        DefaultLowLimit = "",
        DefaultMapable = false,
        DefaultMaxElements = "",
        DefaultMinElements = "",
        DefaultParameterName = "Parameter_0x1F50_1",
        Unit = "",
        Index = 0x1F50,
        SubIndex = 1,
        Presence = Presence.Optional,
        AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
        DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
        ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
        HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
        MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
      };
      // Returned with Index 0x1F50 and SubIndex 1; like the other builders here, it reads no field
      // and takes no argument.
      return (subIndex);
    }
  }
}
