/*
 * Builds the validation descriptors for object dictionary indices 0x6006, 0x6007 and 0x6008 of the
 * DefaultObjectsCiA401 database, one private static factory per entry. Each descriptor pairs
 * default values (access type, data type, object type, default value, element counts, parameter
 * name) with a variant rule per field that says whether that field is mandatory, not defined, or
 * limited to a listed set. Because each method is expression-bodied around `new
 * ValidationObject()`, every call returns a fresh instance, so a caller that changes one result
 * does not affect later calls. The methods share no state and can be called in any order.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Array header for index 0x6006 at SubIndex 0. Access type and data type default to None,
        /// and the access rule is NotDefined, so this entry carries no access type of its own; only
        /// the object type (Array) and the element bounds are meaningful here. Min and max elements
        /// are both the string "1", so the array defaults to exactly one element. Those counts are
        /// strings like every other default in this file, which keeps empty and hex defaults in one
        /// form.
        /// </summary>
        private static ValidationObject _321c6f9b0aa849a6977406be3f929fb4() => new ValidationObject()
        {
            DefaultAccessType = AccessTypes.None,
            DefaultDataType = DataTypes.None,
            DefaultObjectType = ObjectTypes.Array,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "1",
            DefaultMinElements = "1",
            DefaultParameterName = "Array of Output data",
            Index = 0x6006,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)

        };


        /// <summary>
        /// Count entry for index 0x6006, an Unsigned8 read-only Var that shares Index 0x6006 and
        /// SubIndex 0 with the Array descriptor above; the two differ in object type, access type
        /// and data type. High and low limits are NotDefined, so no limits apply to this entry. The
        /// default value is restricted to a single RangedValue&lt;ulong&gt; from 0 to 254, so a
        /// default of 255 (0xFF) falls outside that range even though it fits in Unsigned8. The
        /// default value string itself is empty here.
        /// </summary>
        private static ValidationObject _908058dab57c44ebb5f818f851869ddc() => new ValidationObject()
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
            DefaultParameterName = "Total number of Outputs",
            Index = 0x6006,
            SubIndex = 0x0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Variants, new IValidate[] { new RangedValue<ulong>(0UL, 254UL) }),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)

        };


        /// <summary>
        /// Read-write Unsigned8 entry at 0x6006 SubIndex 1 with default "0xFF", written as a hex
        /// string. Unlike the other entries, its access type is not just Mandatory but limited to
        /// the listed variants Rw, Rww and Wo; the default Rw is one of them, while Ro is not in
        /// that list. The mapable rule uses the Definition variant type with an empty bool array
        /// instead of Mandatory, while the default for mapable stays false.
        /// </summary>
        private static ValidationObject _171ec009947c4fb9be4a5b6fa8fbef4b() => new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Rw,
            DefaultDataType = DataTypes.Unsigned8,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0xFF",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "Error Handling",
            Index = 0x6006,
            SubIndex = 0x1,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Variants, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
        };


        /// <summary>
        /// Array header for index 0x6007, built the same way as the 0x6006 header: None for access
        /// and data type, NotDefined access rule, Array object type and one element by default.
        /// Only the index and the parameter name differ, so a change to one header's rules usually
        /// needs the same change in the others at 0x6006 and 0x6008.
        /// </summary>
        private static ValidationObject _CA6BA0C2B97C4E30A10081AD97BF13A8() => new ValidationObject()
        {
            DefaultAccessType = AccessTypes.None,
            DefaultDataType = DataTypes.None,
            DefaultObjectType = ObjectTypes.Array,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "1",
            DefaultMinElements = "1",
            DefaultParameterName = "Array of Input data",
            Index = 0x6007,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };


        /// <summary>
        /// Count entry for index 0x6007, matching the 0x6006 count entry: read-only Unsigned8 Var
        /// at SubIndex 0, limits NotDefined, and a default value bounded by the single 0 to 254
        /// range. It shares Index 0x6007 and SubIndex 0 with the Array header above and differs
        /// from it in object, access and data type.
        /// </summary>
        private static ValidationObject _AB3278E9E8E847A3AA32143BAF7E1A69() => new ValidationObject()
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
            DefaultParameterName = "Total number of Inputs",
            Index = 0x6007,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Variants, new IValidate[] { new RangedValue<ulong>(0UL, 254UL) }),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };


        /// <summary>
        /// Read-write Unsigned8 entry at 0x6007 SubIndex 1 with default "0x01". In contrast to the
        /// 0x6006 SubIndex 1 entry, its access rule is plain Mandatory with no listed variants, and
        /// its mapable rule is Mandatory rather than an empty Definition. High and low limits are
        /// NotDefined here as well.
        /// </summary>
        private static ValidationObject _B5613FFF0FF74BD08AB7F78F59928557() => new ValidationObject()
        {
            DefaultAccessType = AccessTypes.Rw,
            DefaultDataType = DataTypes.Unsigned8,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0x01",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "Fallback mode",
            Index = 0x6007,
            SubIndex = 0x1,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };


        /// <summary>
        /// Array header for index 0x6008 at SubIndex 0, with the same defaults and rules as the
        /// 0x6006 and 0x6007 headers: Array object type, None for access and data type, and min and
        /// max elements of "1". No count entry or SubIndex 1 entry for 0x6008 is built in this part
        /// of the class.
        /// </summary>
        private static ValidationObject _A628554A5A9D4EBFA2D8276C388E1427() => new ValidationObject()
        {
            DefaultAccessType = AccessTypes.None,
            DefaultDataType = DataTypes.None,
            DefaultObjectType = ObjectTypes.Array,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "1",
            DefaultMinElements = "1",
            DefaultParameterName = "Array of Analogue Output data",
            Index = 0x6008,
            SubIndex = 0,
            Unit = "",
            Presence = Presence.Optional,
            AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
            DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
            ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
            HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
            MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
        };
    }
}
