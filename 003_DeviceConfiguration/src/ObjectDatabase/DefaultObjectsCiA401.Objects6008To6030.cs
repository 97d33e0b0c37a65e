/*
 * Builds the default validation entries for object indices 0x6008, 0x6020 and 0x6030 as part of
 * the partial DefaultObjectsCiA401 class. Each private static factory creates a new
 * ValidationObject on every call, so no state is shared between methods or callers. An entry first
 * gets its default attributes and its Index and SubIndex, then a variant rule for each attribute.
 * Array headers (0x6020 and 0x6030 at SubIndex 0 with ObjectTypes.Array) differ in pattern from
 * the Var sub-entries below them. Only some sub-entries narrow a rule with an explicit list of
 * access types or a numeric range.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Builds the entry for index 0x6008, sub-index 0. It is a read-only Unsigned8 Var with no
        /// default value, no limits and no element counts, and it is optional. Only its default
        /// value has a narrowed rule.
        /// </summary>
        private static ValidationObject CreateObject6008Sub0()
        {
            // Default value, limits and element counts are empty strings here. Only the access
            // type, data type, object type and parameter name carry real defaults.
            var defaultComm = new ValidationObject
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
                DefaultParameterName = "TPDOMapPar_1stPara",
                Index = 0x6008,
                SubIndex = 0,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            // Each attribute gets a rule kind. Mandatory and NotDefined are passed without values,
            // and Definition comes with an explicit list of allowed entries. Var entries pair
            // NotDefined high and low limits with Mandatory element counts.
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is checked against a single ulong range from 0 to 254. For
            // example, a default of 255 for this sub-index lies outside that range. The two 0x6020
            // and 0x6030 sub-index 0 entries use 0 to 128 instead.
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0, 254) });
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultComm;
        }

        /// <summary>
        /// Builds sub-index 1 of index 0x6008, a read-write Unsigned8 Var whose default value is
        /// "0". Unlike sub-index 0, its default value is not limited to a range.
        /// </summary>
        private static ValidationObject CreateObject6008Sub1()
        {
            var defaultComm = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "TPDOCommPar_EDSRev",
                Index = 0x6008,
                SubIndex = 1,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The rule is Mandatory with no range, so nothing here bounds the default value of "0"
            // the way sub-index 0 is bounded.
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultComm;
        }

        /// <summary>
        /// Builds the array header for index 0x6020. The header has no access type and no data type
        /// (both None), and its element counts are "-" rather than empty strings. Its Index and
        /// SubIndex pair equals the one built by CreateObject6020Sub0. The two are told apart by
        /// ObjectTypes.Array versus ObjectTypes.Var.
        /// </summary>
        private static ValidationObject CreateObject6020()
        {
            var defaultComm = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "-",
                DefaultMinElements = "-",
                DefaultParameterName = "TPDOMapPar_SubNumber",
                Index = 0x6020,
                SubIndex = 0,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            // The header reverses the Var pattern. The access type rule is NotDefined, while the
            // high and low limit rules are Mandatory.
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultComm;
        }

        /// <summary>
        /// Builds sub-index 0 of index 0x6020, a read-only optional Unsigned8 Var. It has the same
        /// shape as the 0x6008 sub-index 0 entry but a smaller allowed default range.
        /// </summary>
        private static ValidationObject CreateObject6020Sub0()
        {
            var defaultComm = new ValidationObject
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
                DefaultParameterName = "TPDOMapPar_1stPara",
                Index = 0x6020,
                SubIndex = 0,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value must fall in the ulong range 0 to 128. A default of 129 would be
            // outside it, although it is within the 0 to 254 range used at 0x6008 sub-index 0.
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0, 128) });
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultComm;
        }

        /// <summary>
        /// Builds sub-index 1 of index 0x6020, an optional Boolean Var with read-only as its
        /// default access type. It is the only entry here whose access type rule is a Definition
        /// list.
        /// </summary>
        private static ValidationObject CreateObject6020Sub1()
        {
            var defaultComm = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Boolean,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "TPDOMapPar_1stSupp",
                Index = 0x6020,
                SubIndex = 1,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            // Access type is limited to the two listed values, Ro and Rwr. Ro matches
            // DefaultAccessType, and any other AccessTypes value is absent from the list.
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,new AccessTypes[] { AccessTypes.Ro, AccessTypes.Rwr});
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { });

            return defaultComm;
        }

        /// <summary>
        /// Builds the array header for index 0x6030. Apart from Index and DefaultParameterName it
        /// sets the same attributes and rules as the 0x6020 header. Like that header, it shares its
        /// Index and SubIndex with the sub-index 0 Var entry built by CreateObject6030Sub0.
        /// </summary>
        private static ValidationObject CreateObject6030()
        {
            var defaultComm = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "-",
                DefaultMinElements = "-",
                DefaultParameterName = "TPDONumOfMaps",
                Index = 0x6030,
                SubIndex = 0,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            // As with the 0x6020 header, the access type rule is NotDefined while the high and low
            // limit rules are Mandatory. The header has no access type of its own.
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultComm;
        }

        /// <summary>
        /// Builds sub-index 0 of index 0x6030. It copies the 0x6020 sub-index 0 entry, parameter
        /// name included, and changes only the Index.
        /// </summary>
        private static ValidationObject CreateObject6030Sub0()
        {
            var defaultComm = new ValidationObject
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
                DefaultParameterName = "TPDOMapPar_1stPara",
                Index = 0x6030,
                SubIndex = 0,
            };

            // Default parameters
            defaultComm.Unit = "";

            // Default valid variants
            defaultComm.Presence = Presence.Optional;
            defaultComm.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultComm.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultComm.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            defaultComm.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultComm.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultComm.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The same 0 to 128 ulong range as at 0x6020 sub-index 0 bounds the default value. A
            // change to one of these two limits does not carry over to the other.
            defaultComm.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0, 128) });
            defaultComm.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultComm;
        }
    }
}
