/*
 * Builds the default validation templates for the object dictionary entries at indexes 0x6430,
 * 0x6431 and 0x6432, each returned as a new ValidationObject. Every index gets an Array-type
 * header descriptor at SubIndex 0. Indexes 0x6430 and 0x6431 also get Var descriptors for subindex
 * 0 and subindex 1. The Default* properties hold the template values. Each *Variants property
 * pairs an attribute with a ValueVariantType, and with Definition it also carries an explicit list
 * or range of allowed values. Every method is private static, takes no input and touches no shared
 * state, so call order does not matter and repeated calls yield independent objects.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using System;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Header descriptor for index 0x6430: an Array whose own access and data type are None,
        /// with an element count that defaults to between "1" and "255". AccessTypeVariants is
        /// NotDefined, which matches the None access default. Every other attribute variant is
        /// Mandatory and carries no value list.
        /// </summary>
        private static ValidationObject GenerateOD6430()
        {
            // Element counts are decimal strings, while Index is the numeric value 0x6430.
            // SubIndex 0 here addresses the array entry itself rather than one of its elements.
            ValidationObject retVal = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "255",
                DefaultMinElements = "1",
                DefaultParameterName = "Device type",
                Unit = "",
                Index = 0x6430,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return retVal;
        }

        /// <summary>
        /// Subindex 0 descriptor of 0x6430: a read-only Unsigned8 Var. Its default value is the
        /// only attribute here that is bounded by an explicit numeric range.
        /// </summary>
        private static ValidationObject GenerateOD6430Sub0()
        {
            // DefaultValueVariants uses Definition with a single RangedValue<UInt64> from 0x00 to
            // 0x00FE, which is 0 to 254 in decimal. An Unsigned8 default of 0xFF (255) therefore
            // lies outside that range, even though the data type can hold it. The high and low
            // limits are NotDefined here, while the array header marks them Mandatory.
            ValidationObject retVal = new ValidationObject()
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
                DefaultParameterName = "error_register",
                Unit = "",
                Index = 0x6430,
                SubIndex = 0,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0x00ul, 0x00FEul) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return retVal;
        }

        /// <summary>
        /// Subindex 0x01 descriptor of 0x6430: an Unsigned32 Var whose default access is Rw. Its
        /// data type, object type, element counts and default value variants are all Mandatory.
        /// </summary>
        private static ValidationObject GenerateOD6430Sub1()
        {
            // AccessTypeVariants uses Definition with exactly three allowed types: Rw, Rww and Wo.
            // The default Rw is among them, but Ro is not, unlike the Ro default of the sibling
            // subindex 0 entry. The limits are NotDefined, so only the access type carries an
            // explicit value list among these attributes.
            ValidationObject retVal = new ValidationObject()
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
                DefaultParameterName = "synch_counter",
                Unit = "",
                Index = 0x6430,
                SubIndex = 0x01,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { }),
            };
            return retVal;
        }

        /// <summary>
        /// Header descriptor for index 0x6431. It has the same shape as the 0x6430 header: an Array
        /// with None access and data type, element counts from "1" to "255", and NotDefined access
        /// variants. Only Index and DefaultParameterName differ, so a change to the header layout
        /// needs to be repeated in all three header generators.
        /// </summary>
        private static ValidationObject GenerateOD6431()
        {
            ValidationObject retVal = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "255",
                DefaultMinElements = "1",
                DefaultParameterName = "manufacturer_device_name",
                Unit = "",
                Index = 0x6431,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return retVal;
        }

        /// <summary>
        /// Subindex 0 descriptor of 0x6431. It matches GenerateOD6430Sub0 field for field except
        /// for Index, including the Unsigned8 Ro defaults and the 0 to 254 default value range.
        /// </summary>
        private static ValidationObject GenerateOD6431Sub0()
        {
            ValidationObject retVal = new ValidationObject()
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
                DefaultParameterName = "error_register",
                Unit = "",
                Index = 0x6431,
                SubIndex = 0,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0x00ul, 0x00FEul) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return retVal;
        }


        /// <summary>
        /// Subindex 0x01 descriptor of 0x6431: an Integer32 Var with default access Rw. It is the
        /// only descriptor here whose DefaultDefaultValue is non-empty.
        /// </summary>
        private static ValidationObject GenerateOD6431Sub1()
        {
            // "0x00000000" is a hex string for zero, written with eight hex digits to match the
            // 32-bit width of Integer32. As with GenerateOD6430Sub1, the allowed access types are
            // limited to Rw, Rww and Wo, while the default value variant itself is Mandatory with
            // no range attached.
            ValidationObject retVal = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Integer32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00000000",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "manufacturer_hardware_version",
                Unit = "",
                Index = 0x6431,
                SubIndex = 0x01,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { }),
            };
            return retVal;
        }

        /// <summary>
        /// Header descriptor for index 0x6432. It has the same Array layout as the other two
        /// headers, with element counts from "1" to "255" and None access and data type, and its
        /// DefaultParameterName is an empty string.
        /// </summary>
        private static ValidationObject GenerateOD6432()
        {
            // Index 0x6432 with SubIndex 0 identifies this header. Its variants match the other
            // headers: access is NotDefined and all the rest are Mandatory, with no explicit value
            // lists.
            ValidationObject retVal = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "255",
                DefaultMinElements = "1",
                DefaultParameterName = "",
                Unit = "",
                Index = 0x6432,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return retVal;
        }
    }
}
