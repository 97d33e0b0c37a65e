/*
 * Builds default validation descriptors for object-dictionary entries at indexes 6147 and 6148,
 * which are 0x1803 and 0x1804 in hexadecimal. Each method constructs and returns a new
 * ValidationObject from literals. Each object pairs default attribute values (access, data and
 * object type, default value, limits, element counts, parameter name, presence) with variant rules
 * that mark each attribute as Mandatory or NotDefined and, for some attributes, list the values
 * allowed. The methods share no state and depend on no call order.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using System;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Database containing default validation rules for index and
    /// subindex objects.
    /// </summary>
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes index 6147 subindex 5, "Constructor Version", as an optional read-write
        /// Unsigned16 Var with default "0". Its limits and element counts are empty strings and
        /// their variants NotDefined. Only access, data type, object type, default value and
        /// mapping are Mandatory, and none of these variants lists allowed values.
        /// </summary>
        private static ValidationObject GetSubObject6147_5()
        {
            var vo = new ValidationObject
            {
                Unit = "",
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Constructor Version",
                Index = 6147,
                SubIndex = 5,
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // The object is created inside the call, so each caller gets its own instance and
            // changes to it do not reach later calls.
            return vo;
        }

        /// <summary>
        /// Uses the same pattern as subindex 5 of index 6147, with default "0" and the same
        /// Mandatory and NotDefined split. It differs only in the subindex (6), the data type
        /// (Unsigned8 instead of Unsigned16) and the name "Save all default Parameters".
        /// </summary>
        private static ValidationObject GetSubObject6147_6()
        {
            var vo = new ValidationObject
            {
                Unit = "",
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Save all default Parameters",
                Index = 6147,
                SubIndex = 6,
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            return vo;
        }

        /// <summary>
        /// Describes the "Hardware State Word Record" entry of index 6148 as a Record rather than a
        /// Var. Its access and data types are None and its default value is empty. The element
        /// counts are kept as strings, with a minimum of "3" and a maximum of "8". Here
        /// AccessTypeVariants is NotDefined while data type, limits, element counts and default
        /// value are Mandatory. None of these variants lists allowed values, although the default
        /// limits and default value are empty.
        /// </summary>
        private static ValidationObject GetSubObject6148_0()
        {
            var vo = new ValidationObject
            {
                Unit = "",
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "8",
                DefaultMinElements = "3",
                DefaultParameterName = "Hardware State Word Record",
                Index = 6148,
                SubIndex = 0,
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            return vo;
        }

        /// <summary>
        /// Describes the read-only Unsigned8 "Hardware State Word Length" Var of index 6148 with
        /// default 6, low limit 2 and high limit 6. Mapping is off by default and the entry is
        /// optional.
        /// </summary>
        private static ValidationObject GetSubObject6148_1()
        {
            // HighLimitVariants and LowLimitVariants each list two validators: an empty-string
            // Value and a RangedValue from 2 to 6. DefaultValueVariants lists only the
            // RangedValue, with no empty-string alternative. The defaults sit at the ends of that
            // range: the low limit is 2, and both the high limit and the default value are 6.
            var vo = new ValidationObject
            {
                Unit = "",
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "6",
                DefaultHighLimit = "6",
                DefaultLowLimit = "2",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Hardware State Word Length",
                Index = 6148,
                SubIndex = 0,
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                    new IValidate[] {
                        new Value<string>(""),
                        new RangedValue<ulong>(2, 6),
                    }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                    new IValidate[] {
                        new Value<string>(""),
                        new RangedValue<ulong>(2, 6),
                    }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                    new IValidate[] {
                        new RangedValue<ulong>(2, 6),
                    }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Element-count variants stay NotDefined, as for every Var in this class, because only
            // the Record carries element counts.
            return vo;
        }

        /// <summary>
        /// Describes the optional "Nominal Hardware State Word (NHSW)" Var of index 6148 as
        /// Unsigned32, read-write by default. Its default value "0x00010000" equals its low limit,
        /// and its high limit is "0x00400000". The access variants list Rw and Ro, so the access
        /// type is Mandatory with those two values given.
        /// </summary>
        private static ValidationObject GetSubObject6148_2()
        {
            // The high limit, low limit and default value each list an empty-string Value and a
            // RangedValue from 1 to 0xFFFFFFFF. 0xFFFFFFFF is the largest Unsigned32 value, so the
            // range covers every non-zero value of the declared data type. The three default
            // strings, 0x00010000, 0x00400000 and 0x00010000, all fall inside it.
            var vo = new ValidationObject
            {
                Unit = "",
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00010000",
                DefaultHighLimit = "0x00400000",
                DefaultLowLimit = "0x00010000",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Nominal Hardware State Word (NHSW)",
                Index = 6148,
                SubIndex = 1,
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                    new IValidate[] {
                        new Value<string>(""),
                        new RangedValue<ulong>(1, 0xFFFFFFFF),
                    }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                    new IValidate[] {
                        new Value<string>(""),
                        new RangedValue<ulong>(1, 0xFFFFFFFF),
                    }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                    new IValidate[] {
                        new Value<string>(""),
                        new RangedValue<ulong>(1, 0xFFFFFFFF),
                    }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            return vo;
        }

        /// <summary>
        /// Describes the optional "Minimum/Maximum Voltage Mode" Var of index 6148 as Unsigned8,
        /// read-write by default. Its access variants list Ro and Rw. Unlike every other Var in
        /// this class, its default value is empty and DefaultValueVariants is NotDefined. As a
        /// result, mapping, access, data type and object type are its only Mandatory attributes.
        /// </summary>
        private static ValidationObject GetSubObject6148_3()
        {
            var vo = new ValidationObject
            {
                Unit = "",
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Minimum/Maximum Voltage Mode",
                Index = 6148,
                SubIndex = 2,
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Ro, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // All limit and element-count variants here are NotDefined, matching the empty default
            // strings set above.
            return vo;
        }
    }
}
