/*
 * Builds validation templates for object dictionary entries at index 5124 (subindices 3, 4 and 5)
 * and index 5632, as part of the partial class DefaultObjectsCiA301. Each private static method
 * constructs and returns a new ValidationObject, so no instance is shared between calls. Each
 * template pairs default attribute values (access, data and object type, default value, limits,
 * element counts, parameter name, unit, presence) with one variant descriptor per attribute. A
 * descriptor is built from a ValueVariantType and, for some attributes, an explicit list of
 * alternatives. The methods read no fields and need no particular call order.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Template for index 5124, subindex 3: an optional Unsigned16 variable, read-write by
        /// default. Its default value variants are Mandatory while its limits and element counts
        /// are NotDefined, the same layout as subindex 5. The default value "1008" and the unit
        /// "1042" are kept as strings exactly as given.
        /// </summary>
        private static ValidationObject Variable_5124_3()
        {
            // The access, data and object type variants are built from ValueVariantType.Mandatory
            // alone, with no list of alternatives, unlike the access variants of subindex 4 below.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "1008",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "1018",
                Index = 5124,
                SubIndex = 3,
                Unit = "1042",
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
        }
        /// <summary>
        /// Template for index 5124, subindex 4: an optional Unsigned8 variable with an empty
        /// default value and an empty unit. Its DefaultValueVariants are NotDefined, whereas
        /// subindices 3 and 5 mark them Mandatory.
        /// </summary>
        private static ValidationObject Variable_5124_4()
        {
            // The access type variants carry three alternatives, Rw, Ro and Const, while the
            // default access type stays Rw. It is the only template in this file whose access list
            // includes Const.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "1058",
                Index = 5124,
                SubIndex = 4,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[]{AccessTypes.Rw,
                        AccessTypes.Ro,
                        AccessTypes.Const}),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
        /// <summary>
        /// Template for index 5124, subindex 5. It has the same variant layout as subindex 3, with
        /// a Mandatory default value and NotDefined limits and element counts. It differs in its
        /// default value "0", its empty unit and its parameter name string "1098".
        /// </summary>
        private static ValidationObject Variable_5124_5()
        {
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "1098",
                Index = 5124,
                SubIndex = 5,
                Unit = "",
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
        }
        /// <summary>
        /// Template for the composite entry at index 5632, subindex 0. The default object type is
        /// Record, and the access and data types are None, matching their NotDefined variants along
        /// with NotDefined mapable variants. The element counts are the only Mandatory ranged
        /// variants here, with a default minimum of "8" and a default maximum of "1200".
        /// </summary>
        private static ValidationObject Array_5632_0()
        {
            // The object type variants list Record and Array, so the default Record is one of two
            // listed alternatives.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "1200",
                DefaultMinElements = "8",
                DefaultParameterName = "1216",
                Index = 5632,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory, new[]{ObjectTypes.Record,
                        ObjectTypes.Array}),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined)
            };
        }
        /// <summary>
        /// Template set on index 5632 with SubIndex 0: an optional Unsigned8 variable, read-write
        /// by default, whose limits and default value are checked against explicit lists rather
        /// than a bare variant type.
        /// </summary>
        private static ValidationObject Array_5632_2()
        {
            // The limit and default value variants are IValidate arrays that mix single values and
            // ranges. The high limit lists an empty string, a range bounded by 1 and 64, and the
            // values 254 and 255. The low limit lists an empty string or 0. The default value
            // lists a range bounded by 0 and 64, plus 254 and 255, but no empty string. For
            // example, 0 fits the default value range, yet as a high limit it lies below that
            // range's lower bound of 1 and equals neither 254 nor 255.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "1298",
                DefaultLowLimit = "0",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "10978",
                Index = 5632,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[]{AccessTypes.Rw,
                        AccessTypes.Ro}),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[]
                    {
                        new Value<string>(string.Empty),
                        new RangedValue<ulong>(1, 64),
                        new Value<ulong>(254),
                        new Value<ulong>(255)
                    }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[]
                    {
                        new Value<string>(string.Empty),
                        new Value<ulong>(0)
                    }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[]
                    {
                        new RangedValue<ulong>(0, 64),
                        new Value<ulong>(254),
                        new Value<ulong>(255)
                    }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
        /// <summary>
        /// Template for index 5632, subindex 1: an optional Unsigned32 variable, read-write by
        /// default, with Rw or Ro as its listed access alternatives. Only the access, data type,
        /// object type and mapable variants are Mandatory. Its default value, limits and element
        /// counts are all NotDefined, and its default value string is empty.
        /// </summary>
        private static ValidationObject Array_5632_1()
        {
            // The parameter name "1008" is the same string used as Variable_5124_3's default
            // value. Parameter names are stored as plain text and have no variant descriptor of
            // their own in any template here.
            return new ValidationObject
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
                DefaultParameterName = "1008",
                Index = 5632,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[]{AccessTypes.Rw,
                        AccessTypes.Ro}),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
    }
}
