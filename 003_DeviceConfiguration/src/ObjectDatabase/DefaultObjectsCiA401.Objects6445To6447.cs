/*
 * Builds default validation descriptions for three indexes, 0x6445, 0x6446 and 0x6447, as part of
 * the partial class DefaultObjectsCiA401. Each private static factory takes no input and returns a
 * fresh ValidationObject filled by an object initializer. Callers therefore get an independent
 * instance on every call, and nothing is shared between factories. 0x6445 and 0x6446 each have
 * three factories: an Array-level entry, a read-only Unsigned8 entry at subindex 0 and a writable
 * entry at subindex 1. 0x6447 has only its Array-level entry here. No factory depends on another
 * having been called first.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes 0x6445 as a whole Array. Access and data type are None at this level, while
        /// the Sub0 and Sub1 factories carry concrete ones, so AccessTypeVariants is NotDefined
        /// here. The element bounds are hex strings: "0xFC" is 252 and "0x1" is 1. They are kept as
        /// text, so anything reading them sees the 0x prefix.
        /// </summary>
        private static ValidationObject CreateObject6445()
        {
            // Every field is set explicitly, and unused text fields get empty strings instead of
            // being left null, so no null value comes out of this factory for any of them.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFC",
                DefaultMinElements = "0x1",
                DefaultParameterName = "",
                Index = 0x6445,
                SubIndex = 0x0,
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

        /// <summary>
        /// Describes subindex 0 of 0x6445, a read-only Unsigned8 Var named "Number of Errors". It
        /// has the same Index 0x6445 and SubIndex 0x0 as the Array object from CreateObject6445, so
        /// Index and SubIndex alone do not distinguish the two descriptions; ObjectType and the
        /// defaults differ.
        /// </summary>
        private static ValidationObject CreateObject6445Sub0()
        {
            // DefaultValueVariants carries one RangedValue<ulong> with bounds 0 and 254. The
            // bounds use ulong although the data type is Unsigned8, and 254 stays inside the 0 to
            // 255 span of an Unsigned8. DefaultDefaultValue is empty, so this factory supplies no
            // value for that range to check.
            return new ValidationObject()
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
                DefaultParameterName = "Number of Errors",
                Index = 0x6445,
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
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[1]
                {
                 (IValidate) new RangedValue<ulong>(0UL, 254UL)
                }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Describes subindex 1 of 0x6445, a Real32 Var named "Set Value for Append Mode". Its
        /// default "0.0" is written in floating-point form to match the Real32 data type.
        /// </summary>
        private static ValidationObject CreateObject6445Sub1()
        {
            // AccessTypeVariants lists Rw, Rww and Wo, and the default Rw is the first of them.
            // Setting DefaultAccessType to a type outside this list, such as Ro, would leave the
            // default disagreeing with the listed variants. MapableVariants uses
            // ValueVariantType.Definition with an empty bool array, unlike the Mandatory form
            // without a list used by the Array and Sub0 factories here.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0.0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Set Value for Append Mode",
                Index = 0x6445,
                SubIndex = 0x1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[3]
                {
                 AccessTypes.Rw,
                 AccessTypes.Rww,
                 AccessTypes.Wo
                }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
        }

        /// <summary>
        /// Array-level description of 0x6446, identical to CreateObject6445 except for Index. The
        /// element bounds are again "0xFC" and "0x1", and DefaultParameterName stays empty.
        /// </summary>
        private static ValidationObject CreateObject6446()
        {
            // This initializer repeats the 0x6445 Array layout field for field, so an edit to one
            // of the two Array factories is not carried to the other; each must be changed on its
            // own.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFC",
                DefaultMinElements = "0x1",
                DefaultParameterName = "",
                Index = 0x6446,
                SubIndex = 0x0,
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

        /// <summary>
        /// Subindex 0 of 0x6446, a read-only Unsigned8 named "Number of Errors", matching
        /// CreateObject6445Sub0 except for Index. It likewise reuses Index 0x6446 and SubIndex 0x0
        /// of the Array object from CreateObject6446.
        /// </summary>
        private static ValidationObject CreateObject6446Sub0()
        {
            // The default value is bounded by a single RangedValue<ulong>(0, 254) validator. With
            // DefaultDefaultValue empty, nothing in this factory gives that validator a value to
            // test.
            return new ValidationObject()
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
                DefaultParameterName = "Number of Errors",
                Index = 0x6446,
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
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[1]
                {
                 (IValidate) new RangedValue<ulong>(0UL, 254UL)
                }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Subindex 1 of 0x6446, named "Set Step Value for Steps Mode". It differs from
        /// CreateObject6445Sub1 in its Integer32 data type and its default "0", written without a
        /// decimal point to match the integer type.
        /// </summary>
        private static ValidationObject CreateObject6446Sub1()
        {
            // The access rules match subindex 1 of 0x6445: default Rw, listed variants Rw, Rww and
            // Wo, and MapableVariants of kind Definition with an empty bool array. High and low
            // limits are NotDefined, and DefaultValueVariants gets no validator list, so no range
            // is set up here for the Integer32 value.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Integer32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Set Step Value for Steps Mode",
                Index = 0x6446,
                SubIndex = 0x1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[3]
                {
                 AccessTypes.Rw,
                 AccessTypes.Rww,
                 AccessTypes.Wo
                }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
        }

        /// <summary>
        /// Array-level description of 0x6447 with the same "0xFC" and "0x1" element bounds as
        /// 0x6445 and 0x6446. Unlike those two, its DefaultParameterName is "Error History" instead
        /// of empty.
        /// </summary>
        private static ValidationObject CreateObject6447()
        {
            // Like the other Array factories, it pairs DefaultDataType None with DataTypeVariants
            // Mandatory and DefaultAccessType None with AccessTypeVariants NotDefined. Each call
            // builds a new instance, so changing the returned object does not affect later calls.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFC",
                DefaultMinElements = "0x1",
                DefaultParameterName = "Error History",
                Index = 0x6447,
                SubIndex = 0x0,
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
}
