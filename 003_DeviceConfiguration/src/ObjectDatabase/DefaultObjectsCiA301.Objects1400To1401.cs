/*
 * Builds validation descriptions for CANopen object-dictionary entries 0x1400 sub-indexes 1 to 5
 * and for 0x1401 sub-index 0, as one part of the partial DefaultObjectsCiA301 class. Each private
 * static getter constructs and returns a new ValidationObject on every call, so callers never
 * share an instance and may change the one they get. Every object pairs two kinds of setting. The
 * Default* properties hold the expected value of each attribute. Each *Variants property then
 * marks that attribute as Mandatory, NotDefined or Variants, where Variants carries an explicit
 * list of the permitted alternatives.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase {
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using GsdmlComposer.DeviceConfiguration.Enums;

    /// <summary>
    ///  The default object database for the CiA301 subset of the CANopen application layer specification
    /// </summary>
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase {
        /// <summary>
        ///   Default object 0x1400, sub-index 1
        /// </summary>
        private static ValidationObject GetObject1400Sub1() {
            // Sub-index 1 is the only entry in this group whose limits accept alternatives.
            // HighLimit and LowLimit may each be the empty string or an unsigned value from 1 to
            // 4294967295, the largest Unsigned32, which matches the declared data type. The
            // default value may be one of "0", "1", "2" or "3". DefaultDefaultValue "0" and
            // DefaultAccessType Rw both appear in their variant lists, so the defaults themselves
            // fall within the permitted alternatives.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "TimeOutValue",
                Index = 0x1400,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Variants, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Variants, new IValidate[] { new Value<string>(""), new RangedValue<ulong>(1, 4294967295) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Variants, new IValidate[] { new Value<string>(""), new RangedValue<ulong>(1, 4294967295) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Variants, new IValidate[] { new Value<string>("0"), new Value<string>("1"), new Value<string>("2"), new Value<string>("3") }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        ///   Default object 0x1400, sub-index 2
        /// </summary>
        private static ValidationObject GetObject1400Sub2() {
            // Sub-index 2 leaves DefaultDefaultValue empty and marks DefaultValueVariants
            // NotDefined, so no default value is described here. Access may be Ro or Rw. The
            // default Rw is the second alternative in that list, so the order of the array does
            // not pick the default. Limits and element counts are all NotDefined, leaving the
            // Unsigned8 data type and the Var object type as the marked Mandatory attributes
            // besides Mapable.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "RPDO Communication Cyclic/Sync. Transmission",
                Index = 0x1400,
                SubIndex = 2,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Variants, new[] { AccessTypes.Ro, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        ///   Default object 0x1400, sub-index 3
        /// </summary>
        private static ValidationObject GetObject1400Sub3() {
            // Sub-index 3 is the only entry here with a unit: "ms" goes with the Unsigned16
            // default of "20". Both DefaultValueVariants and AccessTypeVariants are Mandatory
            // rather than lists, so any change to "20" or to Rw alters what these variants are
            // marked against. The limits stay NotDefined, so no numeric range is attached to this
            // value.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "20",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "RPDO communication cycle period",
                Index = 0x1400,
                SubIndex = 3,
                Unit = "ms",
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
        }

        /// <summary>
        ///   Default object 0x1400, sub-index 4
        /// </summary>
        private static ValidationObject GetObject1400Sub4() {
            // Sub-index 4 is the only entry in this group that allows Const access, next to Rw and
            // Ro. Like sub-index 2, it has an empty DefaultDefaultValue and a NotDefined
            // DefaultValueVariants. Its data type is Unsigned8, so it has the same data type and
            // default-value settings as sub-index 2 and differs from it in the extra Const access
            // alternative.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "RPDO transmission type",
                Index = 0x1400,
                SubIndex = 4,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Variants, new[] { AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        ///   Default object 0x1400, sub-index 5
        /// </summary>
        private static ValidationObject GetObject1400Sub5() {
            // Sub-index 5 is built like sub-index 3: both are Unsigned16, and both mark access and
            // default value as Mandatory. It differs in its default of "0" and in having no unit
            // string. Changing either default changes the value that these Mandatory markings
            // refer to.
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
                DefaultParameterName = "RPDO Inhibit Time (old)",
                Index = 0x1400,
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
        }

        /// <summary>
        ///   Default object 0x1401, sub-index 0 (record)
        /// </summary>
        private static ValidationObject GetObject1401() {
            // Entry 0x1401 is described as a Record at sub-index 0. AccessType and DataType are
            // None, and AccessTypeVariants is NotDefined, so this object carries no access setting
            // of its own. It is the only object in this group that fills in element counts: min
            // "1" and max "8", given as strings like every other default. It is also the only one
            // that marks MaxElementsVariants, MinElementsVariants, HighLimitVariants and
            // LowLimitVariants Mandatory, while DefaultHighLimit and DefaultLowLimit stay empty.
            return new ValidationObject() {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "8",
                DefaultMinElements = "1",
                DefaultParameterName = "RPDO Mapping Parameter",
                Index = 0x1401,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
    }
}
