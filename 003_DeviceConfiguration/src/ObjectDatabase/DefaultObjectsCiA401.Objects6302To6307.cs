/*
 * Builds validation descriptions for object-dictionary entries at indices 0x6302, 0x6306 and
 * 0x6307 of the DefaultObjectsCiA401 database. Each private static factory returns a newly built
 * ValidationObject that pairs default attribute values with one variant rule per attribute.
 * Sub-index 0 entries take two forms: an Array header whose element count defaults run from "0" to
 * "255", and a read-only Unsigned8 variable whose default value is bounded by 0 and 254. Sub-index
 * 1 entries are writable Unsigned16 variables. The methods share no state and can be called in any
 * order.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase {
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase {

        /// <summary>
        /// Describes sub-index 1 of 0x6302 as a writable Unsigned16 variable with default value
        /// "0". Access type has a Definition rule listing Rw, Rww and Wo, and the default Rw is one
        /// of those choices. Mapable also has a Definition rule, but with an empty bool array. All
        /// other attributes use Mandatory or NotDefined rules without value lists.
        /// </summary>
        private static ValidationObject GetObject0x6302_1() {
            // The object initializer runs on every call, so each caller gets its own
            // ValidationObject and its own variant arrays. Changing a returned instance does not
            // affect later calls.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Read DI",
                Index = 0x6302,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
        }

        /// <summary>
        /// Describes sub-index 0 of 0x6306 as an Array header. Access and data type default to
        /// None, and access type has a NotDefined rule. Element counts default to "0" and "255".
        /// Unlike the variable entries, high and low limits here carry Mandatory rules rather than
        /// NotDefined ones.
        /// </summary>
        private static ValidationObject GetObject0x6306_0() {
            // DefaultDefaultValue stays empty and DefaultValueVariants is Mandatory, so no value
            // range is attached to this header form.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "255",
                DefaultMinElements = "0",
                DefaultParameterName = "Read DI. Number of elements",
                Index = 0x6306,
                SubIndex = 0,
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
        }

        /// <summary>
        /// Its Index is 0x6306 with sub-index 0, the same address as GetObject0x6306_0. Here that
        /// address is described as a read-only Unsigned8 variable rather than an Array header. The
        /// default value is the only attribute whose Definition rule holds a range: a
        /// RangedValue&lt;UInt64&gt; with bounds 0 and 254. DefaultDefaultValue itself is left
        /// empty.
        /// </summary>
        private static ValidationObject GetObject0x6316_0() {
            // Compared with the Array form, access type moves from a NotDefined rule to a
            // Mandatory one, and the high and low limit rules move from Mandatory to NotDefined.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Read DI. Number of elements",
                Index = 0x6306,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 254) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }

        /// <summary>
        /// Describes sub-index 1 of 0x6306 with the same attribute set as GetObject0x6302_1. It is
        /// a writable Unsigned16 with default "0" and access limited to Rw, Rww or Wo. Only the
        /// Index and the parameter name "Write DO" differ.
        /// </summary>
        private static ValidationObject GetObject0x6306_1() {
            // Element-count defaults are empty here, while their rules stay Mandatory, as in every
            // sub-index 1 entry.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Write DO",
                Index = 0x6306,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
        }

        /// <summary>
        /// Describes sub-index 0 of 0x6307 as an Array header built the same way as
        /// GetObject0x6306_0. Element counts default to "0" and "255", and the limit rules are
        /// Mandatory. Only the Index and the parameter name differ.
        /// </summary>
        private static ValidationObject GetObject0x6307_0() {
            // Data type and access type default to None. The data type rule is still Mandatory,
            // while the access type rule is NotDefined.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "255",
                DefaultMinElements = "0",
                DefaultParameterName = "Write DO. Number of elements",
                Index = 0x6307,
                SubIndex = 0,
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
        }

        /// <summary>
        /// Describes 0x6307 sub-index 0 a second time, in parallel with GetObject0x6316_0. It is a
        /// read-only Unsigned8 variable whose default-value rule is a RangedValue&lt;UInt64&gt;
        /// with bounds 0 and 254. Its limit rules are NotDefined.
        /// </summary>
        private static ValidationObject GetObject0x6317_0() {
            // Access type Ro comes with a Mandatory access rule, unlike the Array form of the same
            // address, whose access rule is NotDefined.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Read DI. Number of elements",
                Index = 0x6307,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 254) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }

        /// <summary>
        /// Describes sub-index 1 of 0x6307 as a writable Unsigned16 element with default "0". As in
        /// the other sub-index 1 entries, access is listed as Rw, Rww or Wo with Rw as the default.
        /// Mapable has a Definition rule with an empty array, and data type, object type and
        /// element counts carry Mandatory rules.
        /// </summary>
        private static ValidationObject GetObject0x6307_1() {
            // High and low limits default to empty strings with NotDefined rules, the same pattern
            // as every variable entry in this set.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Write DO. Element",
                Index = 0x6307,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
        }
    }
}
