/*
 * Builds the default validation descriptions for subindices 1 to 4 of object 0x1601 and subindices
 * 1 and 2 of object 0x1602 in the CiA 401 default object database. Each private static factory
 * returns a new ValidationObject filled by one object initializer, so no state is shared between
 * calls and every call yields its own instance. Every entry describes an optional Unsigned32 VAR
 * named "VAR", with Rw as the default access type and Rw or Ro listed as the accepted access
 * variants. The entries differ only in index, subindex, preset default string and, for 0x1601
 * alone, the list of accepted default values.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using System;
    using GsdmlComposer.DeviceConfiguration.Enums;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

    /// <summary>
    /// Default objects for CiA 401 device profile
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        #region sub-index 1

        /// <summary>
        /// Subindex 1 of object 0x1601; the limits and element counts are empty strings, and their
        /// variants are NotDefined to match.
        /// </summary>
        private static ValidationObject CreateVendorIdSubIndex1()
        {
            // DefaultDefaultValue "1000001" is the preset text, while DefaultValueVariants
            // separately lists three accepted values: an empty string and two Unsigned32
            // candidates, flagged Optional and Conform combined with a bitwise OR. Data type,
            // object type and mappability carry Mandatory variants with no alternative list,
            // unlike access type, which lists Rw and Ro.
            return new ValidationObject { DefaultAccessType = AccessTypes.Rw, DefaultDataType = DataTypes.Unsigned32, DefaultObjectType = ObjectTypes.Var, DefaultDefaultValue = "1000001", DefaultHighLimit = string.Empty, DefaultLowLimit = string.Empty, DefaultMapable = false, DefaultMaxElements = string.Empty, DefaultMinElements = string.Empty, DefaultParameterName = "VAR", Index = 0x1601, SubIndex = 1, Unit = string.Empty, Presence = Presence.Optional, AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional | ValueVariantType.Conform, new[] { AccessTypes.Rw, AccessTypes.Ro }), DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory), ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory), HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional | ValueVariantType.Conform, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0x64110110), new Value<ulong>(0x62000908) }), MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory) };

        }

        #endregion

        #region subindex 2

        /// <summary>
        /// Subindex 2 of 0x1601, built with the same initializer as subindex 1 and changing only
        /// SubIndex, the preset string and the two numeric candidates.
        /// </summary>
        private static ValidationObject CreateVendorIdSubIndex2()
        {
            // Compared with subindex 1, the second-lowest byte of each numeric candidate moves up
            // by one: 0x64110110 becomes 0x64110210 and 0x62000908 becomes 0x62000A08. Subindices
            // 3 and 4 continue this step, so changing one entry means keeping the others in line.
            return new ValidationObject { DefaultAccessType = AccessTypes.Rw, DefaultDataType = DataTypes.Unsigned32, DefaultObjectType = ObjectTypes.Var, DefaultDefaultValue = "11000001", DefaultHighLimit = string.Empty, DefaultLowLimit = string.Empty, DefaultMapable = false, DefaultMaxElements = string.Empty, DefaultMinElements = string.Empty, DefaultParameterName = "VAR", Index = 0x1601, SubIndex = 2, Unit = string.Empty, Presence = Presence.Optional, AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional | ValueVariantType.Conform, new[] { AccessTypes.Rw, AccessTypes.Ro }), DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory), ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory), HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional | ValueVariantType.Conform, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0x64110210), new Value<ulong>(0x62000A08) }), MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory) };

        }

        #endregion

        #region subindex 3

        /// <summary>
        /// Subindex 3 of 0x1601, following the same per-subindex step as subindices 1 and 2.
        /// </summary>
        private static ValidationObject CreateVendorIdSubIndex3()
        {
            // The preset string steps its leading digits with the subindex ("1000001", "11000001",
            // "21000001", "31000001"), and the numeric candidates continue with 0x03 and 0x0B in
            // their second-lowest byte. The preset is stored as text, whereas the accepted values
            // are typed Value<ulong> objects next to an empty Value<string>.
            return new ValidationObject { DefaultAccessType = AccessTypes.Rw, DefaultDataType = DataTypes.Unsigned32, DefaultObjectType = ObjectTypes.Var, DefaultDefaultValue = "21000001", DefaultHighLimit = string.Empty, DefaultLowLimit = string.Empty, DefaultMapable = false, DefaultMaxElements = string.Empty, DefaultMinElements = string.Empty, DefaultParameterName = "VAR", Index = 0x1601, SubIndex = 3, Unit = string.Empty, Presence = Presence.Optional, AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional | ValueVariantType.Conform, new[] { AccessTypes.Rw, AccessTypes.Ro }), DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory), ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory), HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional | ValueVariantType.Conform, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0x64110310), new Value<ulong>(0x62000B08) }), MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory) };

        }
        #endregion

        #region subindex 4

        /// <summary>
        /// Subindex 4 of 0x1601, the last entry for that index, with the highest step in both the
        /// preset string and the candidates.
        /// </summary>
        private static ValidationObject CreateVendorIdSubIndex4()
        {
            // The second-lowest candidate bytes reach 0x04 and 0x0C here, following 0x01/0x09 at
            // subindex 1 in steps of one. The empty-string candidate is kept in every 0x1601 entry
            // alongside the two numbers.
            return new ValidationObject { DefaultAccessType = AccessTypes.Rw, DefaultDataType = DataTypes.Unsigned32, DefaultObjectType = ObjectTypes.Var, DefaultDefaultValue = "31000001", DefaultHighLimit = string.Empty, DefaultLowLimit = string.Empty, DefaultMapable = false, DefaultMaxElements = string.Empty, DefaultMinElements = string.Empty, DefaultParameterName = "VAR", Index = 0x1601, SubIndex = 4, Unit = string.Empty, Presence = Presence.Optional, AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional | ValueVariantType.Conform, new[] { AccessTypes.Rw, AccessTypes.Ro }), DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory), ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory), HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional | ValueVariantType.Conform, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0x64110410), new Value<ulong>(0x62000C08) }), MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory) };

        }

        #endregion

        #region sub-index 1

        /// <summary>
        /// Subindex 1 of object 0x1602, which reuses the 0x1601 subindex 1 preset string "1000001"
        /// and the same access, type and limit settings.
        /// </summary>
        private static ValidationObject CreateProductCodeSubIndex1()
        {
            // Unlike the 0x1601 entries, DefaultValueVariants is NotDefined with no candidate
            // list, so this description offers no set of accepted default values, only the preset
            // string.
            return new ValidationObject { DefaultAccessType = AccessTypes.Rw, DefaultDataType = DataTypes.Unsigned32, DefaultObjectType = ObjectTypes.Var, DefaultDefaultValue = "1000001", DefaultHighLimit = string.Empty, DefaultLowLimit = string.Empty, DefaultMapable = false, DefaultMaxElements = string.Empty, DefaultMinElements = string.Empty, DefaultParameterName = "VAR", Index = 0x1602, SubIndex = 1, Unit = string.Empty, Presence = Presence.Optional, AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional | ValueVariantType.Conform, new[] { AccessTypes.Rw, AccessTypes.Ro }), DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory), ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory), HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined), MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory) };

        }

        #endregion

        #region subindex 2

        /// <summary>
        /// Subindex 2 of 0x1602, reusing the 0x1601 subindex 2 preset string "11000001".
        /// </summary>
        private static ValidationObject CreateProductCodeSubIndex2()
        {
            // As with subindex 1 of 0x1602, DefaultValueVariants is NotDefined and only Index,
            // SubIndex and the preset string differ from the matching 0x1601 entry apart from the
            // missing candidate list.
            return new ValidationObject { DefaultAccessType = AccessTypes.Rw, DefaultDataType = DataTypes.Unsigned32, DefaultObjectType = ObjectTypes.Var, DefaultDefaultValue = "11000001", DefaultHighLimit = string.Empty, DefaultLowLimit = string.Empty, DefaultMapable = false, DefaultMaxElements = string.Empty, DefaultMinElements = string.Empty, DefaultParameterName = "VAR", Index = 0x1602, SubIndex = 2, Unit = string.Empty, Presence = Presence.Optional, AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional | ValueVariantType.Conform, new[] { AccessTypes.Rw, AccessTypes.Ro }), DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory), ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory), HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined), MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined), DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined), MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory) };

        }

        #endregion
    }
}
