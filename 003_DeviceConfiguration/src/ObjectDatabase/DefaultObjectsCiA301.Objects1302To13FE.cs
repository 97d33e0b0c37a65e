/*
 * Builds the validation templates for object dictionary entries at indices 0x1302, 0x1381 and
 * 0x13FE, with one ValidationObject per entry or subentry. Each method fills the Default*
 * properties with the values an entry starts from and sets Index and SubIndex to place it. It then
 * attaches variant rules that mark each attribute as Mandatory, NotDefined, or a Definition with a
 * list of candidates. Every method is private and static, reads no shared state and returns a new
 * instance per call, so call order does not matter.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Default objects that are presend in all nodes based on CiA 301 and other standards.
    /// </summary>
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes subentry 5 of 0x1302 as an optional read-write Unsigned32 variable. Its only
        /// non-empty candidate list is for the default value, which admits an empty string or a
        /// value in RangedValue&lt;UInt64&gt;(257, 383). The method for subentry 6 uses 258 and
        /// 384, so both bounds move up by one with the subindex; keep the two methods in step when
        /// editing either.
        /// </summary>
        private static ValidationObject CreateObject1302Sub5()
        {
            ValidationObject validationObject = new ValidationObject()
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
                DefaultParameterName = "VAR",
                Index = 0x1302,
                SubIndex = 5,
            };

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type uses a Definition rule with an empty candidate array, while data type
            // and object type are Mandatory; every Var entry in this file uses this same
            // combination.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            // Element counts are NotDefined, as for every Var entry here; only the 0x1381 array
            // header gives them active rules.
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default-value rule lists two candidates, an empty string Value and a UInt64
            // range. The range's UInt64 bound type is wider than the entry's Unsigned32 data type,
            // so 257 and 383 fit in both.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]
                {
                    new Value<string>(String.Empty), new RangedValue<UInt64>(257, 383)
                });
            // MapableVariants is Mandatory while DefaultMapable is false; the rule and the default
            // are set separately, so changing one does not adjust the other.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Same layout as CreateObject1302Sub5 except for SubIndex 6 and the shifted default-value
        /// range.
        /// </summary>
        private static ValidationObject CreateObject1302Sub6()
        {
            ValidationObject validationObject = new ValidationObject()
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
                DefaultParameterName = "VAR",
                Index = 0x1302,
                SubIndex = 6,
            };

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Each bound is one above the subentry 5 bounds: 257 + 1 = 258 and 383 + 1 = 384.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]
                {
                    new Value<string>(String.Empty), new RangedValue<UInt64>(258, 384)
                });
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes the 0x1381 entry as a whole: ObjectType Array, with access type and data type
        /// None, while the two subentry methods give concrete Ro/Unsigned8 and Rw/Unsigned32
        /// values.
        /// </summary>
        private static ValidationObject CreateObject1381()
        {
            // Element counts are hex strings, "0x01" (1) for the minimum and "0xFF" (255) for the
            // maximum. SubIndex 0 matches CreateObject1381Sub0, so the two objects share Index and
            // SubIndex and differ in DefaultObjectType and the other Default* values.
            ValidationObject validationObject = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFF",
                DefaultMinElements = "0x01",
                DefaultParameterName = "MAX_ARRAY_ELEMENT",
                Index = 0x1381,
                SubIndex = 0
            };

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type and object type rules are NotDefined here, whereas the Var entries mark
            // object type Mandatory; the data type rule is Mandatory in both.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.NotDefined);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            // MaxElements takes a Definition rule with an empty candidate list and MinElements is
            // Mandatory, whereas all the Var entries in this file set both to NotDefined.
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            // Mapable is NotDefined for the array header, unlike every Var entry in this file,
            // which marks it Mandatory.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);
            return validationObject;
        }

        /// <summary>
        /// Describes subentry 0 of 0x1381 as a read-only Unsigned8 variable, the only Ro entry in
        /// this file; Unsigned8 spans 0 to 255.
        /// </summary>
        private static ValidationObject CreateObject1381Sub0()
        {
            ValidationObject validationObject = new ValidationObject()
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
                DefaultParameterName = "NR_OF_INST",
                Index = 0x1381,
                SubIndex = 0,
            };

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // The access-type rule is the same empty Definition that the read-write entries use,
            // so the rule does not vary with DefaultAccessType.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // No default-value candidates are listed, unlike the 0x1302 subentries, which list an
            // empty string and a range.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes subentry 1 of 0x1381 as a read-write Unsigned32 variable; apart from SubIndex,
        /// access type, data type and parameter name, it matches CreateObject1381Sub0 rule for
        /// rule.
        /// </summary>
        private static ValidationObject CreateObject1381Sub1()
        {
            ValidationObject validationObject = new ValidationObject()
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
                DefaultParameterName = "MAX_NR_OF_TIMER",
                Index = 0x1381,
                SubIndex = 1,
            };

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes 0x13FE as an optional read-write Unsigned8 variable at SubIndex 0, and it is
        /// the only entry in this file whose DefaultDefaultValue is non-empty ("0").
        /// </summary>
        private static ValidationObject CreateObject13FE()
        {
            ValidationObject validationObject = new ValidationObject()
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
                DefaultParameterName = "NR_OF_ENUM_ELEMENTS",
                Index = 0x13FE,
                SubIndex = 0
            };

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default "0" comes from DefaultDefaultValue alone; this rule lists no candidates,
            // unlike 0x1302 subentries 5 and 6.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[]{});
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }
    }
}
