/*
 * Builds validation descriptions for CiA-401 object dictionary entries at indices 0x642B to
 * 0x642D, as static factory methods in one part of the partial DefaultObjectsCiA401 class. Each
 * method returns a newly constructed ValidationObject that pairs default attribute values (access,
 * data and object type, limits, element counts, name, index and sub-index) with per-attribute
 * variant rules. Each rule is a ValueVariantType, and for some attributes it also carries
 * permitted values or a numeric range. The array headers for 0x642C and 0x642D give a fixed
 * element count, and their sub-entries describe the count byte and the first Real32 value. The
 * methods read no fields and share no state, so they can be called in any order.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Provides an object database with object dictionary entries defined in CiA-401.
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes the sub-index 0x00 of object 0x642B (Number of analog output).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642BSub0()
        {
            // Sub-index 0x00 of 0x642B is a read-only Unsigned8 Var entry whose default value,
            // limits and element counts are all left as empty strings. Its access, data and object
            // type variants are Mandatory, and its limit variants are NotDefined. The default
            // value is Optional but carries one RangedValue<ulong> from 0 to 254, so a default of
            // 0x10 (16) fits that range while 0xFF (255) does not. Every call returns a separate
            // instance, so changing one result leaves the others untouched.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Number of analog output",
                Index = 0x642B,
                SubIndex = 0x00,
                Unit = string.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional, new IValidate[] { new RangedValue<ulong>(0UL, 254UL) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }


        /// <summary>
        /// Describes the sub-index 0x01 of object 0x642B (Switch state value 1).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642BSub1()
        {
            // Sub-index 0x01 is a Real32 Var entry with default "0.0" and default access Rw.
            // AccessTypeVariants is Optional and lists exactly Rw, Rww and Wo, so Ro is not among
            // the listed access types, and the Rw default is one of the three. The limits are
            // NotDefined and the default value is Mandatory. MapableVariants uses
            // ValueVariantType.Definition with an empty bool array, so no mapable value is listed,
            // while DefaultMapable stays false.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0.0",
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Switch state value 1",
                Index = 0x642B,
                SubIndex = 0x01,
                Unit = string.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { })
            };
        }

        /// <summary>
        /// Describes the object 0x642C (Output state value).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642CArray()
        {
            // The 0x642C header sets ObjectTypes.Array with AccessTypes.None and DataTypes.None,
            // and its AccessTypeVariants is NotDefined. It has the same Index 0x642C and SubIndex
            // 0x00 as CreateObject642CSub0, so index and sub-index alone do not tell the two
            // apart; the object type (Array here, Var there) and the parameter name do. Max and
            // min element counts are both the hex string "0x10", which fixes the array at 16
            // elements. High and low limit variants are Mandatory even though their defaults are
            // empty strings.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = "0x10",
                DefaultMinElements = "0x10",
                DefaultParameterName = "Output state value",
                Index = 0x642C,
                SubIndex = 0x00,
                Unit = string.Empty,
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
        /// Describes the sub-index 0x00 of object 0x642C (Number of analog output).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642CSub0()
        {
            // Sub-index 0x00 of 0x642C matches the 0x642B count entry in every field except Index,
            // including the parameter name "Number of analog output". Its 0 to 254 default range
            // is not tied to the header's "0x10" element count. A default of 0x20 (32) therefore
            // passes this range check, although it is larger than the 16 elements set in
            // CreateObject642CArray.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Number of analog output",
                Index = 0x642C,
                SubIndex = 0x00,
                Unit = string.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional, new IValidate[] { new RangedValue<ulong>(0UL, 254UL) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }


        /// <summary>
        /// Describes the sub-index 0x01 of object 0x642C (Switch state value 1).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642CSub1()
        {
            // Sub-index 0x01 of 0x642C repeats the 0x642B value entry apart from Index. It is a
            // Real32 Var with default "0.0", Optional access limited to Rw, Rww or Wo, and an
            // empty Definition list for mapable. Of the 0x10 elements set by the header, this
            // method describes sub-index 0x01 only.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0.0",
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Switch state value 1",
                Index = 0x642C,
                SubIndex = 0x01,
                Unit = string.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { })
            };
        }


        /// <summary>
        /// Describes the object 0x642D (Output state value 1).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642DArray()
        {
            // The 0x642D header has the same shape as the 0x642C header. Only Index and the
            // parameter name "Output state value 1" differ. Both element counts are "0x10", so min
            // and max agree at 16. As with 0x642C, this entry and CreateObject642DSub0 both use
            // SubIndex 0x00 and differ by object type, Array here and Var there.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = "0x10",
                DefaultMinElements = "0x10",
                DefaultParameterName = "Output state value 1",
                Index = 0x642D,
                SubIndex = 0x00,
                Unit = string.Empty,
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
        /// Describes the sub-index 0x00 of object 0x642D (Number of analog output).
        /// </summary>
        /// <returns>Description of the object.</returns>
        private static ValidationObject CreateObject642DSub0()
        {
            // Sub-index 0x00 of 0x642D is the third count entry with the same settings. It is a
            // read-only Unsigned8 Var with an Optional default checked against
            // RangedValue<ulong>(0, 254), and the only change is Index 0x642D. Each of the three
            // Sub0 factories builds its own RangedValue. Changing the allowed count range in one
            // method therefore leaves the other two unchanged, and each must be edited separately.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Number of analog output",
                Index = 0x642D,
                SubIndex = 0x00,
                Unit = string.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional, new IValidate[] { new RangedValue<ulong>(0UL, 254UL) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
    }
}
