/*
 * Builds default validation descriptors for subindices 3 and 4 of index 0x1A01 and subindices 1 to
 * 4 of index 0x1A02, each as a ValidationObject. Every method is a private static factory that
 * takes no input, fills a new object through an object initializer and returns it, so calls share
 * no state and can run in any order. Each descriptor pairs the Default* values with a matching
 * variants field: access may vary between Rw and Ro, data type, object type and mappability are
 * Mandatory, and limits and element counts are NotDefined to match their empty default strings.
 * Only the two 0x1A01 entries also list accepted default values.
 */
using System;

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401
        : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes index 0x1A01 subindex 3. The number in the method name is the decimal form of
        /// the index, since 0x1A01 = 6656 + 1 = 6657. Because the method is private, only other
        /// members of DefaultObjectsCiA401 can reach it.
        /// </summary>
        private static ValidationObject Load_6657_Sub3()
        {
            // Defaults are held as strings, so DefaultDataType Unsigned32 does not constrain them
            // here. DefaultDefaultValue keeps its underscore separator exactly as written, and the
            // empty limit and element strings go with the NotDefined variants below. The
            // DefaultValueVariants list mixes one Value<string> with two Value<ulong> entries
            // behind IValidate, so each alternative carries its own type.
            var val = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x000F_0010",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT Slave Assignment",
                Index = 0x1A01,
                SubIndex = 0x3,
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.TwoOfMany, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.TwoOfMany, new IValidate[] {
                    new Value<string>(string.Empty),
                    new Value<ulong>(0x64010310), new Value<ulong>(0x60000B08) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // A new instance is built on every call, so changes a caller makes to the result do
            // not carry over to later calls.
            return val;
        }

        /// <summary>
        /// Same layout as Load_6657_Sub3 but for subindex 4 of 0x1A01. Only SubIndex and the two
        /// ulong alternatives in DefaultValueVariants differ.
        /// </summary>
        private static ValidationObject Load_6657_Sub4()
        {
            // Nothing in the method ties Index or SubIndex to the method name, so when editing,
            // change the name, SubIndex and the ulong alternatives together.
            var val = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x000F_0010",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT Slave Assignment",
                Index = 0x1A01,
                SubIndex = 0x4,
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.TwoOfMany, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.TwoOfMany, new IValidate[] {
                    new Value<string>(string.Empty),
                    new Value<ulong>(0x64010410), new Value<ulong>(0x60000C08) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Returns the populated descriptor. No field is set after the initializer.
            return val;
        }

        /// <summary>
        /// Describes index 0x1A02 subindex 1. 0x1A02 is 6658 in decimal, which matches the method
        /// name.
        /// </summary>
        private static ValidationObject Load_6658_Sub1()
        {
            // Unlike the 0x1A01 entries, DefaultValueVariants is NotDefined here, so no list of
            // alternative defaults is attached. DefaultDefaultValue 0x0000_0001 carries the
            // subindex number in its low digits. The sibling methods follow the same step, from
            // 0x0000_0002 for subindex 2 up to 0x0000_0004 for subindex 4.
            var val = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x0000_0001",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT Slave Assignment",
                Index = 0x1A02,
                SubIndex = 0x1,
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.TwoOfMany, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Returns a fresh object, as every factory here does.
            return val;
        }

        /// <summary>
        /// Subindex 2 of 0x1A02. It is identical to Load_6658_Sub1 apart from SubIndex and
        /// DefaultDefaultValue.
        /// </summary>
        private static ValidationObject Load_6658_Sub2()
        {
            // DefaultAccessType Rw is one of the two alternatives listed in AccessTypeVariants, so
            // the default falls inside the accepted set.
            var val = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x0000_0002",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT Slave Assignment",
                Index = 0x1A02,
                SubIndex = 0x2,
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.TwoOfMany, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Returns the descriptor built above.
            return val;
        }

        /// <summary>
        /// Subindex 3 of 0x1A02. It differs from its neighbours only in SubIndex and the default
        /// value 0x0000_0003.
        /// </summary>
        private static ValidationObject Load_6658_Sub3()
        {
            // DefaultMapable is false while MapableVariants is Mandatory. The same pairing appears
            // in every descriptor of this part.
            var val = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x0000_0003",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT Slave Assignment",
                Index = 0x1A02,
                SubIndex = 0x3,
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.TwoOfMany, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Returns the subindex 3 descriptor. Each call produces an independent object.
            return val;
        }

        /// <summary>
        /// Subindex 4 of 0x1A02, the last entry of this part. Its default, 0x0000_0004, continues
        /// the step that follows the subindex.
        /// </summary>
        private static ValidationObject Load_6658_Sub4()
        {
            // The variant fields are the same across all four 0x1A02 entries. Adding another
            // subindex means copying this initializer and changing only SubIndex and
            // DefaultDefaultValue.
            var val = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x0000_0004",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT Slave Assignment",
                Index = 0x1A02,
                SubIndex = 0x4,
                Unit = "",
                Presence = Presence.Optional,

                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.TwoOfMany, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Returns the subindex 4 descriptor, the last of this part.
            return val;
        }
    }
}
