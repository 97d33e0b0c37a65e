/*
 * Supplies built-in validation rules for several object dictionary entries. Each static factory
 * builds a fresh ValidationObject for one index and sub-index pair: 0x1801 sub-indexes 3 to 6, and
 * 0x1802 sub-index 0. Each object gives every attribute a variant rule, which is Mandatory,
 * NotDefined, or Definition with an explicit list of accepted values. It pairs that rule with a
 * fallback default, and limits, element counts and default values are kept as strings. The methods
 * share no state and can be called in any order.
 */
using System;

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        #region Private methods

        /// <summary>
        /// Describes a Var entry at 0x1801 sub-index 3 that is Unsigned16 and read-write by
        /// default; its default value rule is a Definition whose list of accepted values is empty,
        /// while limits and element counts are NotDefined.
        /// </summary>
        private static ValidationObject ValidationParameter_1018_3()
        {
            // Access type, data type, object type and the mappable flag are Mandatory, with Rw,
            // Unsigned16, Var and false as their fallbacks.
            return new ValidationObject()
            {
                AccessTypeVariants =       new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants =         new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants =       new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants =        new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants =         new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants =      new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants =      new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants =     new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
                MapableVariants =          new ValueVariants<Boolean>(ValueVariantType.Mandatory),
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "1018: Identity Object set the vendor ID",
                Index = 0x1801,
                SubIndex = 3,
                Unit = "",
                Presence = Presence.Optional,
        };
        }
        /// <summary>
        /// Sub-index 4 is the only entry here whose access type is a Definition, restricting it to
        /// Rw, Ro or Const; the fallback Rw is one of those three.
        /// </summary>
        private static ValidationObject ValidationParameter_1018_4()
        {
            // The default value rule is NotDefined rather than Mandatory as in sub-indexes 5 and
            // 6, and DefaultDefaultValue stays an empty string.
            return new ValidationObject()
            {
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory),
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Vendor ID",
                Index = 0x1801,
                SubIndex = 4,
                Unit = "",
                Presence = Presence.Optional,
            };
        }
        /// <summary>
        /// Sub-index 5 is Unsigned16 and, unlike sub-indexes 3 and 4, marks the default value
        /// Mandatory, with a fallback of "0".
        /// </summary>
        private static ValidationObject ValidationParameter_1018_5()
        {
            // Limits and element counts are NotDefined, so their fallbacks are left as empty
            // strings.
            return new ValidationObject()
            {
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory),
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Product Code",
                Index = 0x1801,
                SubIndex = 5,
                Unit = "",
                Presence = Presence.Optional,
            };
        }
        /// <summary>
        /// Sub-index 6 matches sub-index 5 in every rule and fallback except the data type, which
        /// is Unsigned8 instead of Unsigned16, and its parameter name and sub-index.
        /// </summary>
        private static ValidationObject ValidationParameter_1018_6()
        {
            return new ValidationObject()
            {
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory),
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Product Name",
                Index = 0x1801,
                SubIndex = 6,
                Unit = "",
                Presence = Presence.Optional,
            };
        }
        /// <summary>
        /// Describes 0x1802 sub-index 0 as a Record rather than a Var. Its access type is
        /// NotDefined with fallback None, its data type falls back to None, and limits, element
        /// counts and default value are all Mandatory.
        /// </summary>
        private static ValidationObject ValidationParameter_1019_X()
        {
            // Element counts fall back to a minimum of "2" and a maximum of "8", written as
            // decimal strings, while the mandatory limits and default value fall back to empty
            // strings.
            return new ValidationObject()
            {
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory),
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "8",
                DefaultMinElements = "2",
                DefaultParameterName = "Verify Configuration",
                Index = 0x1802,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
            };
        }
        /// <summary>
        /// Describes a read-only Unsigned8 Var at 0x1802 sub-index 0; its limits and default value
        /// are the only attributes in these factories checked against a numeric range.
        /// </summary>
        private static ValidationObject ValidationParameter_1F50_X()
        {
            // Each limit may be an empty string or an unsigned value in the range 2 to 6, whereas
            // the default value must lie in that range with no empty option. The fallbacks 0x2,
            // 0x5 and 0x6 are hex for 2, 5 and 6, so the low and high limits equal the range
            // bounds and the default lies between them.
            return new ValidationObject()
            {
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<String>(String.Empty), new RangedValue<UInt64>(2, 6) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<String>(String.Empty), new RangedValue<UInt64>(2, 6) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(2, 6) }),
                MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory),
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x5",
                DefaultHighLimit = "0x6",
                DefaultLowLimit = "0x2",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Download",
                Index = 0x1802,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
            };
        }
        #endregion

    }
}
