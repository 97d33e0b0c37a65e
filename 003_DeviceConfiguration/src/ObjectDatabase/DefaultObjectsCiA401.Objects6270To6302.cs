/*
 * Builds fixed validation descriptions for several CiA 401 object dictionary entries at indices
 * 0x6270, 0x6300 and 0x6302, with one private static factory per entry. Each factory fills a new
 * ValidationObject with the default access type, data type, object type, name, index and subindex.
 * It then attaches variant rules that mark each field as Mandatory, NotDefined or a Definition
 * with listed values. The factories share no state and need no call order, and each call allocates
 * a fresh object, so changing one result does not change another. Entries typed Array carry
 * element-count defaults and Mandatory limits, while Var entries carry access lists or
 * default-value ranges.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        /// <summary>
        /// Describes the read-only Unsigned8 Var at 0x6270 subindex 0. Every variant rule is
        /// Mandatory except the high and low limits, which are NotDefined. The default value gets a
        /// single RangedValue&lt;ulong&gt; spanning 0 to 128 as its validator, so a default of 64
        /// lies inside that span and 200 lies outside it.
        /// </summary>
        private static ValidationObject Read_IO_Module_Input_Configuration_25200_00()
        {
            // The object initializer sets every property before the reference reaches the return
            // statement, so callers never see a partly filled object.
            var validationObject = new ValidationObject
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
                                       DefaultParameterName = "Digital Input Configuration",
                                       Index = 0x6270,
                                       SubIndex = 0x00,
                                       Unit = "",
                                       Presence = Presence.Optional,
                                       AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                                       DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                                       ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                                       HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                                       LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                                       MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                                       MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                                       DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 128) }),
                                       MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                                   };
            // The instance is returned directly with nothing cached, so a caller that edits it
            // affects only its own copy.
            return validationObject;
        }

        /// <summary>
        /// Describes the Boolean Var at 0x6270 subindex 1, with default "1" and read-write access.
        /// Its access rule is Mandatory and carries three access types, Rw, Rww and Wo. The
        /// read-only entries in this class pass no access list at all.
        /// </summary>
        private static ValidationObject Para_Filter_00_25200_01()
        {
            // Mapable uses ValueVariantType.Definition with an empty bool array instead of
            // Mandatory. The writable Unsigned16 entry at 0x6300 subindex 1 uses the same pairing,
            // while every read-only Var here uses Mandatory.
            var validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Boolean,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "1",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Para Filter 00",
                Index = 0x6270,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
            // Like every factory here, this returns a new object per call.
            return validationObject;
        }

        /// <summary>
        /// Describes the Array at 0x6300 subindex 0. Its access and data types are None, and its
        /// access rule is NotDefined. MinElements "1" and MaxElements "0xFC" are stored as strings,
        /// the second in hex notation, and they read as 1 and 252.
        /// </summary>
        private static ValidationObject Digital_Input_25200_10()
        {
            // Unlike the Var entries, the high and low limits here are Mandatory, and no validator
            // list is attached to the default value.
            var validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFC",
                DefaultMinElements = "1",
                DefaultParameterName = "Digital Input",
                Index = 0x6300,
                SubIndex = 0x00,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return validationObject;
        }

        /// <summary>
        /// Describes a read-only Unsigned8 Var at 0x6300 subindex 0. It uses the same rule set as
        /// the 0x6270 configuration entry, except that its default-value range runs from 0 to 254
        /// instead of 0 to 128.
        /// </summary>
        private static ValidationObject Digital_Input_25200_11()
        {
            // As a worked case, a default of 200 falls within this 0 to 254 range but outside the
            // 0 to 128 range used for the 0x6270 entry.
            var validationObject = new ValidationObject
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
                DefaultParameterName = "Digital Input Configuration",
                Index = 0x6300,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return validationObject;
        }

        /// <summary>
        /// Describes the Unsigned16 Var at 0x6300 subindex 1, with default "0" and Rww access. Its
        /// Mandatory access rule lists only Wo and Rww, which is narrower than the Rw, Rww and Wo
        /// list of the Boolean filter entry at 0x6270.
        /// </summary>
        private static ValidationObject Digital_Input_25200_12()
        {
            // The high and low limits stay NotDefined, and the default-value rule is Mandatory
            // with no range attached. This object therefore supplies no numeric bound for the
            // Unsigned16 default.
            var validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rww,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Digital Input (Byte 2)",
                Index = 0x6300,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Wo, AccessTypes.Rww }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
            return validationObject;
        }

        /// <summary>
        /// Describes the Array at 0x6302 subindex 0. Apart from its index and parameter name, its
        /// settings match the 0x6300 Array, including the 1 and 0xFC element bounds and the
        /// Mandatory high and low limits.
        /// </summary>
        private static ValidationObject Read_IO_Module_Output_Configuration_25200_20()
        {
            // The access rule is NotDefined here, as in the other Array, while the data-type and
            // object-type rules remain Mandatory.
            var validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFC",
                DefaultMinElements = "1",
                DefaultParameterName = "Read I/O Module Output Configuration",
                Index = 0x6302,
                SubIndex = 0x00,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return validationObject;
        }

        /// <summary>
        /// Describes the read-only Unsigned8 Var at 0x6302 subindex 0. It matches the Var built for
        /// 0x6300 subindex 0 field for field apart from the index, including the parameter name and
        /// the 0 to 254 default-value range.
        /// </summary>
        private static ValidationObject Read_IO_Module_Output_Configuration_25200_21()
        {
            // Only Index separates this initializer from the one for the 0x6300 Var, so an edit to
            // one that should apply to both must be repeated in the other.
            var validationObject = new ValidationObject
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
                                       DefaultParameterName = "Digital Input Configuration",
                                       Index = 0x6302,
                                       SubIndex = 0x00,
                                       Unit = "",
                                       Presence = Presence.Optional,
                                       AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                                       DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                                       ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                                       HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                                       LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                                       MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                                       MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                                       DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,new IValidate[] { new RangedValue<ulong>(0,254) }),
                                       MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                                   };
            // A separate object is returned on each call, so results from this factory and the
            // 0x6300 one never share state even though their contents nearly match.
            return validationObject;
        }
    }
}
