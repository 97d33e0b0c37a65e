/*
 * Builds the validation descriptions for sub-indices 1 to 6 of object 6146 (0x1802) in the CiA 301
 * default object set, with one private static factory per sub-index. Each factory fills a new
 * ValidationObject with expected values in its Default* properties, and in the matching *Variants
 * properties it states which alternatives are accepted, using Selection lists or the Mandatory,
 * NotDefined and Definition kinds. The factories share no state and can be called in any order,
 * and each call returns a fresh instance. All six entries are Optional, of object type Var, and
 * not mappable by default, and all keep data type, object type and mappability Mandatory.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301
    {
        /// <summary>
        /// Sub-index 1 is the only entry here with a 32-bit data type. It is also the only one
        /// whose high limit, low limit and default value each carry a Selection list. Its access
        /// type may be Rw or Ro, with Rw as the default.
        /// </summary>
        private static ValidationObject CheckCommunicationProfileCommunicationError()
        {
            // The high and low limit selections accept either an empty string or a number from 1
            // to 4294967295, which is the full Unsigned32 range without zero. DefaultDefaultValue
            // equals the first of the four strings listed in DefaultValueVariants, so the default
            // is one of its own allowed choices.
            var returnValue = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x507C",
                DefaultHighLimit = "0xFC02",
                DefaultLowLimit = "0xEC02",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Communication Error",
                Index = 6146,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Selection, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Selection, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1, 4294967295) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Selection, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1, 4294967295) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Selection, new IValidate[] { new Value<string>("0x507C"), new Value<string>("0x5080"), new Value<string>("0x5084"), new Value<string>("0x5088") }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return returnValue;
        }

        /// <summary>
        /// Sub-index 2 is an Unsigned8 entry with no default value and no limits, so its empty
        /// Default* strings are paired with NotDefined variants for those properties. Its access
        /// selection lists Ro before Rw, yet DefaultAccessType is still Rw, so the default is not
        /// always the first option listed.
        /// </summary>
        private static ValidationObject CheckCommunicationProfileADIMaskFalseBitmask()
        {
            // MaxElements and MinElements are empty strings with NotDefined variants in every
            // factory in this file, which fits each entry being a single Var rather than a
            // compound object.
            var returnValue = new ValidationObject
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
                DefaultParameterName = "ADI-Mask false bitmask",
                Index = 6146,
                SubIndex = 2,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Selection, new[] { AccessTypes.Ro, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return returnValue;
        }

        /// <summary>
        /// Sub-index 3 is the only entry here with a non-empty Unit. Its access type has no
        /// Selection list and is Mandatory instead.
        /// </summary>
        private static ValidationObject CheckCommunicationProfileEmergencyErrorField()
        {
            // DefaultValueVariants uses the Definition kind with an empty IValidate array, unlike
            // the Mandatory, Selection or NotDefined forms used elsewhere in this file. The
            // default "0x0" is set, but no alternative values are listed against it.
            var returnValue = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Emergency Error Field",
                Index = 6146,
                SubIndex = 3,
                Unit = "Error",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return returnValue;
        }

        /// <summary>
        /// Sub-index 4 offers the widest access choice in this file: Rw, Ro and Const, with Rw as
        /// the default. Const appears in no other factory here. Like sub-index 2, it has no default
        /// value, and all four limit and element variants are NotDefined.
        /// </summary>
        private static ValidationObject CheckCommunicationProfileEmergencyBitmask()
        {
            var returnValue = new ValidationObject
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
                DefaultParameterName = "Emergency bitmask",
                Index = 6146,
                SubIndex = 4,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Selection, new[] { AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return returnValue;
        }

        /// <summary>
        /// Sub-index 5 pairs an Unsigned16 default of "0x7300" with Mandatory variants for both
        /// access type and default value, so neither has a listed alternative.
        /// </summary>
        private static ValidationObject CheckCommunicationProfileStateMachineRMError()
        {
            // Index 6146 is 0x1802, the object number in the file name. SubIndex alone separates
            // the six descriptions built here, so it must stay unique and match the factory that
            // sets it.
            var returnValue = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x7300",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "State Control Error",
                Index = 6146,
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
            return returnValue;
        }

        /// <summary>
        /// Sub-index 6 matches sub-index 5 in every variant setting. The differences are that it
        /// uses Unsigned8 and a default value written as the plain string "0" rather than in 0x
        /// form.
        /// </summary>
        private static ValidationObject CheckCommunicationProfileStateMachineRM()
        {
            // Non-empty default strings in this file come in both forms: hexadecimal with a 0x
            // prefix, as in sub-indices 1, 3 and 5, and plain digits here. Any code reading
            // DefaultDefaultValue from these objects therefore meets both spellings.
            var returnValue = new ValidationObject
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
                DefaultParameterName = "State Control",
                Index = 6146,
                SubIndex = 6,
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
            return returnValue;
        }
    }
}
