/*
 * Supplies validation templates for the object-dictionary entries at indices 0x1011 to 0x1014, as
 * one part of the DefaultObjectsCiA301 default object database. Each private static factory builds
 * a ValidationObject purely from constants and returns it. No state is shared between the
 * factories and they need no call order. Every template pairs Default* fallback values, given as
 * strings or enum members, with *Variants descriptors built from ValueVariants and
 * RangedValueVariants.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using System;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Builds the template for Index 4113 (0x1011), SubIndex 3, named "Inhibit Time EMCY". It
        /// is an Unsigned32 Var whose default access is Rw, with Rw and Ro as the access variants.
        /// High and low limits and element counts are all NotDefined. Its default-value list mixes
        /// types: an empty string Value followed by the UInt64 Values 0, 1, 2 and 3. A value of ""
        /// and the number 2 therefore both appear in that list.
        /// </summary>
        private static ValidationObject GetValidationObject1015()
        {
            // The object initializer creates a new instance on each call, so two calls return two
            // distinct objects rather than one shared template.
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
                DefaultParameterName = "Inhibit Time EMCY",
                Index = 4113,
                SubIndex = 3,
                
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Range, AccessTypes.Rw, AccessTypes.Ro),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),

                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants =
                    new RangedValueVariants(ValueVariantType.Range,
                        new Value<String>(""),
                        new Value<UInt64>(0),
                        new Value<UInt64>(1),
                        new Value<UInt64>(2),
                        new Value<UInt64>(3)),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }

        /// <summary>
        /// Returns the same content as the SubIndex 3 template above, including index 4113 and the
        /// parameter name, and differs only in SubIndex 4. The two initializers are written out
        /// separately, so a change to one is not carried over to the other.
        /// </summary>
        private static ValidationObject GetValidationObject1016()
        {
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
                DefaultParameterName = "Inhibit Time EMCY",
                Index = 4113,
                SubIndex = 4,
                
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Range, AccessTypes.Rw, AccessTypes.Ro),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),

                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants =
                    new RangedValueVariants(ValueVariantType.Range,
                        new Value<String>(""),
                        new Value<UInt64>(0),
                        new Value<UInt64>(1),
                        new Value<UInt64>(2),
                        new Value<UInt64>(3)),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
        /// <summary>
        /// Builds the Index 0x1012, SubIndex 0 entry "Producer heartbeat time". Access, data and
        /// object type variants are Mandatory with no values listed. The string defaults give a
        /// limit window of "0" to "65535" and a default of "0". The limit variants accept either an
        /// empty string or a UInt64 in the range 1 to 0xFFFFFFFF (4294967295). The default-value
        /// variants list 0x100 (256) and 0x80000100 (2147483904).
        /// </summary>
        private static ValidationObject GetValidationObject1017()
        {
            // DefaultHighLimit and DefaultLowLimit are stored as decimal strings, while the limit
            // variants are expressed as typed Value and RangedValue entries. Both forms are
            // therefore set for each limit.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "65535",
                DefaultLowLimit = "0",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Producer heartbeat time",
                Index = 0x1012,
                SubIndex = 0,

                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),

                HighLimitVariants = new RangedValueVariants(ValueVariantType.Range, new Value<String>(""), new RangedValue<UInt64>(1, 0xFFFFFFFF)),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Range, new Value<String>(""), new RangedValue<UInt64>(1, 0xFFFFFFFF)),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Range, new Value<UInt64>(0x100), new Value<UInt64>(0x80000100)),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
        /// <summary>
        /// Builds the Index 0x1013, SubIndex 0 entry with an empty parameter name,
        /// DefaultAccessType None and DefaultMapable true. Its access variants are Rww, Rwr, Wo and
        /// Ro, so Rw does not appear in that list. The default-value variants are Mandatory and
        /// carry no values.
        /// </summary>
        private static ValidationObject GetValidationObject1013()
        {
            // MapableVariants uses the Definition kind with an empty bool array, so no boolean
            // value is supplied alongside it.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = true,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "",
                Index = 0x1013,
                SubIndex = 0,

                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Range, AccessTypes.Rww, AccessTypes.Rwr, AccessTypes.Wo, AccessTypes.Ro),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),

                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
        }
        /// <summary>
        /// Builds the Index 0x1014, SubIndex 0 entry "Vendor-ID", Unsigned32 with Ro as the default
        /// access and Rw as the second access variant. Its default value is the text
        /// "Manufacturer-specific" rather than a number, and both entries of the default-value
        /// Range are that same string.
        /// </summary>
        private static ValidationObject GetValidationObject1018()
        {
            // The limit setup repeats the 0x1012 entry: string defaults of "0" and "65535", and
            // variants of an empty string or a UInt64 from 1 to 0xFFFFFFFF.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "Manufacturer-specific",
                DefaultHighLimit = "65535",
                DefaultLowLimit = "0",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Vendor-ID",
                Index = 0x1014,
                SubIndex = 0,

                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Range, AccessTypes.Ro, AccessTypes.Rw),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),

                HighLimitVariants = new RangedValueVariants(ValueVariantType.Range, new Value<String>(""), new RangedValue<UInt64>(1, 0xFFFFFFFF)),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Range, new Value<String>(""), new RangedValue<UInt64>(1, 0xFFFFFFFF)),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Range, new Value<String>("Manufacturer-specific"), new Value<String>("Manufacturer-specific")),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
    }
}
