/*
 * Builds the default validation templates for object dictionary entries 0x1280 sub-index 3,
 * 0x1300, and 0x1301 with its record header and sub-indices 0 and 1. Each private static factory
 * returns a newly allocated ValidationObject. Its Default* properties hold the expected attribute
 * values, and its *Variants properties say how each attribute is constrained: Mandatory,
 * NotDefined, a Definition list, or a Range of alternatives. The factories share no state and can
 * be called in any order. Every call allocates new lists, so editing one returned object leaves
 * the others unchanged.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Template for sub-index 3 of 0x1280, an unsigned 8-bit read-write variable named "CAN
        /// node ID". It has no stored default value, and its limits default to "0" and "127".
        /// </summary>
        private static ValidationObject CreateObject1280Sub3()
        {
            // Both limit attributes accept either an empty string or a number in the ulong range 0
            // to 127, so the stored defaults "0" and "127" sit at the two ends of that range, and
            // a limit of 200 would fall outside the ranged entry. The default value is a
            // Definition with an empty list rather than a Range. Element counts are NotDefined, as
            // in every Var template in this file.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "127",
                DefaultLowLimit = "0",
                DefaultParameterName = "CAN node ID",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                Index = 0x1280,
                SubIndex = 0x03,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(
                    ValueVariantType.Range,
                    new List<IValidate>()
                    {
                        new Value<string>(""),
                        new RangedValue<ulong>(0, 127)
                    }
                ),
                LowLimitVariants = new RangedValueVariants(
                    ValueVariantType.Range,
                    new List<IValidate>()
                    {
                        new Value<string>(""),
                        new RangedValue<ulong>(0, 127)
                    }
                ),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Template for 0x1300 sub-index 0, "CAN bit rate", an unsigned 8-bit read-write variable.
        /// Its stored default is "0" and its stored limits are empty.
        /// </summary>
        private static ValidationObject CreateObject1300()
        {
            // The alternatives here are single values, not ranges. The high limit may be "" or
            // exactly 1, the low limit "" or exactly 0, and the default value "", 0 or 1. The
            // stored default "0" matches the second default-value entry, and the empty stored
            // limits match the string entries. Access type uses a Definition with an empty list,
            // whereas 0x1280 sub-index 3 marks access as Mandatory.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultParameterName = "CAN bit rate",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                Index = 0x1300,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new List<AccessTypes>()),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(
                    ValueVariantType.Range,
                    new List<IValidate>()
                    {
                        new Value<string>(""),
                        new Value<ulong>(1)
                    }
                ),
                LowLimitVariants = new RangedValueVariants(
                    ValueVariantType.Range,
                    new List<IValidate>()
                    {
                        new Value<string>(""),
                        new Value<ulong>(0)
                    }
                ),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(
                    ValueVariantType.Range,
                    new List<IValidate>()
                    {
                        new Value<string>(""),
                        new Value<ulong>(0),
                        new Value<ulong>(1)
                    }
                ),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Header template for 0x1301 as a Record, with access and data type set to None. Its
        /// sub-index is 0x00, the same index pair that CreateObject1301Sub0 uses; the two differ in
        /// DefaultObjectType, which is Record here and Var there.
        /// </summary>
        private static ValidationObject CreateObject1301Record()
        {
            // Access type, object type and mappability variants are NotDefined, while data type
            // stays Mandatory. Every ranged attribute, including both element counts, is a
            // Definition with an empty list. This is the only template in this file whose
            // MaxElements and MinElements are not NotDefined.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultParameterName = "Error status bits",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                Index = 0x1301,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.NotDefined),
                HighLimitVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                LowLimitVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MaxElementsVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MinElementsVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                DefaultValueVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined)
            };
        }

        /// <summary>
        /// Template for 0x1301 sub-index 0, a read-only unsigned 8-bit variable. Its stored default
        /// is the hexadecimal text "0x00" rather than a plain decimal string.
        /// </summary>
        private static ValidationObject CreateObject1301Sub0()
        {
            // No attribute lists alternatives: the limits and the default value are each a
            // Definition with an empty list. The "0x00" default therefore does not appear in the
            // default-value variants, unlike 0x1300, whose stored "0" is one of its listed values.
            // Access type is an empty Definition, while data type, object type and mappability are
            // Mandatory.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultParameterName = "Error status bits",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                Index = 0x1301,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new List<AccessTypes>()),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                LowLimitVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Template for 0x1301 sub-index 1, a read-write unsigned 8-bit variable. It shares the
        /// parameter name "Error status bits" with the record and sub-index 0 but has no stored
        /// default.
        /// </summary>
        private static ValidationObject CreateObject1301Sub1()
        {
            // The default value may be "" or one of the single values 0, 1 or 2, and the empty
            // stored default matches the first entry. Both limits are empty Definition lists, so,
            // unlike 0x1280 sub-index 3, no numeric bound is attached to the limit attributes.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultParameterName = "Error status bits",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                Index = 0x1301,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new List<AccessTypes>()),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                LowLimitVariants = new RangedValueVariants(
                    ValueVariantType.Definition,
                    new List<IValidate>()
                ),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(
                    ValueVariantType.Range,
                    new List<IValidate>()
                    {
                        new Value<string>(""),
                        new Value<ulong>(0),
                        new Value<ulong>(1),
                        new Value<ulong>(2)
                    }
                ),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
    }
}
