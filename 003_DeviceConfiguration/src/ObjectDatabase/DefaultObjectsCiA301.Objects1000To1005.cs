/*
 * Builds the default validation descriptions for the CiA 301 object dictionary entries 0x1000,
 * 0x1001, 0x1002, 0x1003 and 0x1005. Each static factory method fills one new ValidationObject
 * with default attribute values and, per attribute, a variants descriptor that pairs a
 * ValueVariantType with an optional list of allowed values or ranges. The methods share no state,
 * and a new object is created on every call, so changing one result leaves later calls unaffected.
 * Index 0x1003 has three descriptions: the array itself, a Var at subindex 0 and a Var at subindex
 * 1.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase;

/// <summary>
/// Cia 301 Standard Objects
/// </summary>
partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
{
    // Only used in this class   

    static IDefaultObjectDataBase CreateCiA301IDefaultObjectDataBase() { return new DefaultObjectsCiA301(); }

    /// <summary>
    /// Describes index 0x1000 as a mandatory Unsigned32 Var with subindex 0 and no default, limit
    /// or element-count strings.
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_DeviceType()
    {
        // The access-type variants are the only ones here with an explicit list, Const and Ro,
        // while the default access type is Ro. The limit, element-count and default-value variants
        // are all NotDefined, matching the empty default strings.
        var object1000 = new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Ro,
            DefaultDataType = DataTypes.Unsigned32,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "DeviceType",
            Index = 0x1000,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Mandatory,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Const, AccessTypes.Ro }),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };
        // Returns the new instance, so each caller gets its own copy to adjust.
        return object1000;
    }

    /// <summary>
    /// Describes index 0x1001 as a mandatory Unsigned8 Var. It differs from 0x1000 in data type, in
    /// having no access-type list, and in how mapability is described.
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_ErrorRegister()
    {
        // MapableVariants uses Definition with an empty bool array, while 0x1000 uses Mandatory
        // with no list. Any check that reads these two descriptors will treat the two objects
        // differently.
        var object1001 = new ValidationObject()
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
            DefaultParameterName = "ErrorRegister",
            Index = 0x1001,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Mandatory,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
        };
        // A new object is returned on every call, so nothing is shared with other descriptions.
        return object1001;
    }

    /// <summary>
    /// Describes index 0x1002 as an Unsigned32 Var. Its variants match those of 0x1001, but its
    /// Presence is Optional, not Mandatory.
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_ErrorHistoryCount()
    {
        // Every attribute variant is set the same way as for 0x1001. Only the data type, the name
        // and the Presence flag differ.
        var object1002 = new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Ro,
            DefaultDataType = DataTypes.Unsigned32,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "ErrorHistoryCount",
            Index = 0x1002,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
        };
        // Returns a separate instance, like the other factories.
        return object1002;
    }

    /// <summary>
    /// Describes index 0x1003 at the array level, with ObjectType Array and element counts given as
    /// strings, "0" minimum and "254" maximum.
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_ErrorHistoryArray()
    {
        // Access type and data type are None here, because the array-level entry carries no value
        // type. All range variants are Mandatory with no list of allowed values.
        var object1003 = new ValidationObject()
        {
            DefaultAccessType = AccessTypes.None,
            DefaultDataType = DataTypes.None,
            DefaultObjectType = ObjectTypes.Array,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "254",
            DefaultMinElements = "0",
            DefaultParameterName = "ErrorHistory",
            Index = 0x1003,
            SubIndex = 0,
            Unit = "",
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
        // Returns the array-level description. The two methods below describe the entries at
        // subindex 0 and subindex 1.
        return object1003;
    }

    /// <summary>
    /// Describes the subindex 0 entry of 0x1003 as an Unsigned8 Var with default value "0", Index
    /// 0x1003 and SubIndex 0.
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_ErrorHistoryArray_0()
    {
        // This uses the same Index, SubIndex and name as the array-level description, so a caller
        // must pick the right factory by context rather than by key. The access type may be Rw or
        // Ro, and Rw is the default.
        var object1003 = new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Rw,
            DefaultDataType = DataTypes.Unsigned8,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "ErrorHistory",
            Index = 0x1003,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro }),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
        };
        // Returns the subindex 0 description.
        return object1003;
    }

    /// <summary>
    /// Describes the subindex 1 entry of 0x1003 as a read-only Unsigned32 Var with default value
    /// "0" and an empty parameter name.
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_ErrorHistoryArray_1()
    {
        // HighLimitVariants uses Definition with an empty IValidate array. The default value is
        // Mandatory, and the other range variants are NotDefined.
        var object1003 = new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Ro,
            DefaultDataType = DataTypes.Unsigned32,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "",
            Index = 0x1003,
            SubIndex = 1,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };
        // Returns the subindex 1 description.
        return object1003;
    }

    /// <summary>
    /// Describes index 0x1005 as an optional Unsigned32 Var with default value "0" and a low-limit
    /// string of "FF".
    /// </summary>
    static ValidationObject DefaultObjectsCiA301_SyncId()
    {
        // The access type uses Definition with an empty list. The low limit may be an empty string
        // or a number from 0x1 to UInt32.MaxValue (0xFFFFFFFF), checked as UInt64. The default
        // value must be one of two numbers, 0x80 or 0x80000080. The second is 0x80 with bit 31
        // set, since 0x80000000 + 0x80 = 0x80000080.
        var object1005 = new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Rw,
            DefaultDataType = DataTypes.Unsigned32,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0",
            DefaultHighLimit = "",
            DefaultLowLimit = "FF",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "SyncID",
            Index = 0x1005,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<String>(String.Empty), new RangedValue<UInt64>(0x1, UInt32.MaxValue) }),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<UInt64>(0x80), new Value<UInt64>(0x80000080) }),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };
        // Returns the 0x1005 description as a new instance.
        return object1005;
    }
}
