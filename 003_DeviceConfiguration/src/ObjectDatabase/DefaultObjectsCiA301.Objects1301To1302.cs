/*
 * Builds validation descriptions for index 0x1301 subindices 2 to 6 and index 0x1302 subindex 1 of
 * the CiA 301 default object set, one private static factory method per subentry. Each method
 * creates a new ValidationObject and fills it in two passes: first the default attribute values
 * and the index/subindex address, then per-attribute variant rules that describe what values are
 * allowed. The methods share no state and can be called in any order. The entries differ mainly in
 * access type, data type and the list of accepted default values.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using Enums;

    /// <summary>
    /// Definition of general Purpose standard interface objects by CiA 301
    /// </summary>
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes 0x1301 subindex 2, the only entry here typed Unsigned16, with an empty default
        /// value string. A new instance and new arrays are created on every call, so callers can
        /// change the result without affecting later calls.
        /// </summary>
        private static EDSDocument.Validation.ValidationObject Get_1301Sub2DataToValidationObject()
        {
            EDSDocument.Validation.ValidationObject validationObject = new EDSDocument.Validation.ValidationObject();
            // Read-write by default. Of the six entries in this file, only subindex 4 differs and
            // is read-only.
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned16;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            // Empty default text, which matches the string.Empty entry in the DefaultValueVariants
            // list set further down.
            validationObject.DefaultDefaultValue = @"";
            validationObject.DefaultHighLimit = @"";
            validationObject.DefaultLowLimit = @"";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = @"";
            validationObject.DefaultMinElements = @"";
            validationObject.DefaultParameterName = @"Parameter 1301 sub 2";
            // 4865 decimal is 0x1301 hex, the index named in the method; Index and SubIndex
            // together identify the entry being validated.
            validationObject.Index = 4865;
            validationObject.SubIndex = 2;
            validationObject.Unit = @"";

            //Common definitions
            validationObject.Presence = EDSDocument.Validation.Presence.Optional;
            // Access type uses the Definition variant type with an empty array. Unlike the Fixed
            // lists below, no allowed access types are listed here; all six methods repeat this
            // same setting.
            validationObject.AccessTypeVariants = new EDSDocument.Validation.ValueVariants<AccessTypes>(EDSDocument.Validation.ValueVariantType.Definition, new AccessTypes[] { });
            // Data type and object type are given only a variant type, Mandatory, with no list of
            // values.
            validationObject.DataTypeVariants = new EDSDocument.Validation.ValueVariants<DataTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new EDSDocument.Validation.ValueVariants<ObjectTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            // High and low limits follow the same pattern as the access type, Definition with an
            // empty list. This matches the empty DefaultHighLimit and DefaultLowLimit strings
            // above.
            validationObject.HighLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.LowLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            // Max and min element counts are marked NotDefined, consistent with the Var object
            // type and the empty DefaultMaxElements and DefaultMinElements strings.
            validationObject.MaxElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            // Default value uses the Fixed variant type with three listed options: the empty
            // string, the unsigned value 25 and the unsigned value 50. String and numeric entries
            // sit side by side in one IValidate array, so a single list can hold candidates of
            // different kinds.
            validationObject.DefaultValueVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Fixed,
                                                                                                  new EDSDocument.Validation.IValidate[] { new EDSDocument.Validation.Value<string>(string.Empty), new EDSDocument.Validation.Value<ulong>(25), new EDSDocument.Validation.Value<ulong>(50) });
            // Mapping is marked Mandatory with no listed values, while DefaultMapable above is
            // false; every entry in this file uses this pair.
            validationObject.MapableVariants = new EDSDocument.Validation.ValueVariants<bool>(EDSDocument.Validation.ValueVariantType.Mandatory);

            // Returns the fully populated object; no setter depends on another, so the assignment
            // order above does not matter for the result.
            return validationObject;
        }

        /// <summary>
        /// Describes 0x1301 subindex 3, an Unsigned8 read-write entry. It has the same layout as
        /// subindex 2 but no fixed list of default values.
        /// </summary>
        private static EDSDocument.Validation.ValidationObject Get_1301Sub3DataToValidationObject()
        {
            EDSDocument.Validation.ValidationObject validationObject = new EDSDocument.Validation.ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            // Unlike subindex 2, this default carries text instead of an empty string.
            validationObject.DefaultDefaultValue = @"Default 1301 sub 3";
            validationObject.DefaultHighLimit = @"";
            validationObject.DefaultLowLimit = @"";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = @"";
            validationObject.DefaultMinElements = @"";
            validationObject.DefaultParameterName = @"Parameter 1301 sub 3";
            // Same index 4865 (0x1301) as the other 0x1301 builders; only SubIndex changes between
            // them.
            validationObject.Index = 4865;
            validationObject.SubIndex = 3;
            validationObject.Unit = @"";

            //Common definitions
            validationObject.Presence = EDSDocument.Validation.Presence.Optional;
            validationObject.AccessTypeVariants = new EDSDocument.Validation.ValueVariants<AccessTypes>(EDSDocument.Validation.ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new EDSDocument.Validation.ValueVariants<DataTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new EDSDocument.Validation.ValueVariants<ObjectTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.LowLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.MaxElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            // Default value uses Definition with an empty list instead of a Fixed list, so no
            // concrete default options are enumerated for this subentry.
            validationObject.DefaultValueVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.MapableVariants = new EDSDocument.Validation.ValueVariants<bool>(EDSDocument.Validation.ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes 0x1301 subindex 4, the only read-only entry among the methods here. It is
        /// otherwise shaped like subindex 3.
        /// </summary>
        private static EDSDocument.Validation.ValidationObject Get_1301Sub4DataToValidationObject()
        {
            EDSDocument.Validation.ValidationObject validationObject = new EDSDocument.Validation.ValidationObject();
            // Ro here, where every other builder in this file uses Rw.
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = @"Default 1301 sub 4";
            validationObject.DefaultHighLimit = @"";
            validationObject.DefaultLowLimit = @"";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = @"";
            validationObject.DefaultMinElements = @"";
            validationObject.DefaultParameterName = @"Parameter 1301 sub 4";
            validationObject.Index = 4865;
            // Subindex 4 of index 4865 (0x1301).
            validationObject.SubIndex = 4;
            validationObject.Unit = @"";

            //Common definitions
            validationObject.Presence = EDSDocument.Validation.Presence.Optional;
            validationObject.AccessTypeVariants = new EDSDocument.Validation.ValueVariants<AccessTypes>(EDSDocument.Validation.ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new EDSDocument.Validation.ValueVariants<DataTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new EDSDocument.Validation.ValueVariants<ObjectTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.LowLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.MaxElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            // Default value is marked Mandatory with no list. This is the only builder here that
            // uses Mandatory for DefaultValueVariants; the others use Fixed or Definition.
            validationObject.DefaultValueVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.MapableVariants = new EDSDocument.Validation.ValueVariants<bool>(EDSDocument.Validation.ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes 0x1301 subindex 5, an Unsigned32 read-write entry whose accepted defaults mix
        /// a numeric range with specific strings.
        /// </summary>
        private static EDSDocument.Validation.ValidationObject Get_1301Sub5DataToValidationObject()
        {
            EDSDocument.Validation.ValidationObject validationObject = new EDSDocument.Validation.ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            // Unsigned32, matching subindex 6. The paired ranges 257..383 and 258..384 below are
            // both well inside this type's span.
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            // The same text is repeated as a Value<string> entry in the Fixed list below, so the
            // default is itself one of the listed options. Change both together to keep that true.
            validationObject.DefaultDefaultValue = @"Default 1301 sub 5";
            validationObject.DefaultHighLimit = @"";
            validationObject.DefaultLowLimit = @"";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = @"";
            validationObject.DefaultMinElements = @"";
            validationObject.DefaultParameterName = @"Parameter 1301 sub 5";
            validationObject.Index = 4865;
            validationObject.SubIndex = 5;
            validationObject.Unit = @"";

            //Common definitions
            validationObject.Presence = EDSDocument.Validation.Presence.Optional;
            validationObject.AccessTypeVariants = new EDSDocument.Validation.ValueVariants<AccessTypes>(EDSDocument.Validation.ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new EDSDocument.Validation.ValueVariants<DataTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new EDSDocument.Validation.ValueVariants<ObjectTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.LowLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.MaxElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            // Fixed list of four options: the empty string, a ulong range built from 257 and 383,
            // the default text, and a second variant text. Subindex 6 uses the same shape, with
            // both range bounds one higher (258 and 384) and its own texts.
            validationObject.DefaultValueVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Fixed,
                                                                                                  new EDSDocument.Validation.IValidate[] { new EDSDocument.Validation.Value<string>(string.Empty), new EDSDocument.Validation.RangedValue<ulong>(257, 383), new EDSDocument.Validation.Value<string>("Default 1301 sub 5"), new EDSDocument.Validation.Value<string>("Variant 1301 sub 5") });
            validationObject.MapableVariants = new EDSDocument.Validation.ValueVariants<bool>(EDSDocument.Validation.ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes 0x1301 subindex 6. It mirrors subindex 5 in type, access and layout and
        /// differs only in its subindex, texts and the range bounds.
        /// </summary>
        private static EDSDocument.Validation.ValidationObject Get_1301Sub6DataToValidationObject()
        {
            EDSDocument.Validation.ValidationObject validationObject = new EDSDocument.Validation.ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            // Unsigned32, the same as subindex 5.
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = @"Default 1301 sub 6";
            validationObject.DefaultHighLimit = @"";
            validationObject.DefaultLowLimit = @"";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = @"";
            validationObject.DefaultMinElements = @"";
            validationObject.DefaultParameterName = @"Parameter 1301 sub 6";
            validationObject.Index = 4865;
            // Subindex 6 of index 4865 (0x1301).
            validationObject.SubIndex = 6;
            validationObject.Unit = @"";

            //Common definitions
            validationObject.Presence = EDSDocument.Validation.Presence.Optional;
            validationObject.AccessTypeVariants = new EDSDocument.Validation.ValueVariants<AccessTypes>(EDSDocument.Validation.ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new EDSDocument.Validation.ValueVariants<DataTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new EDSDocument.Validation.ValueVariants<ObjectTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.LowLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.MaxElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            // Fixed list: empty string, the ulong range 258..384, and the two subindex 6 texts.
            // The range is the subindex 5 range shifted up by one at both ends, for example 257
            // becomes 258 and 383 becomes 384.
            validationObject.DefaultValueVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Fixed,
                                                                                                  new EDSDocument.Validation.IValidate[] { new EDSDocument.Validation.Value<string>(string.Empty), new EDSDocument.Validation.RangedValue<ulong>(258, 384), new EDSDocument.Validation.Value<string>("Default 1301 sub 6"), new EDSDocument.Validation.Value<string>("Variant 1301 sub 6") });
            validationObject.MapableVariants = new EDSDocument.Validation.ValueVariants<bool>(EDSDocument.Validation.ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes 0x1302 subindex 1, an Unsigned8 read-write entry and the only one here outside
        /// index 0x1301.
        /// </summary>
        private static EDSDocument.Validation.ValidationObject Get_1302Sub1DataToValidationObject()
        {
            EDSDocument.Validation.ValidationObject validationObject = new EDSDocument.Validation.ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = @"Default 1302 sub 1";
            validationObject.DefaultHighLimit = @"";
            validationObject.DefaultLowLimit = @"";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = @"";
            validationObject.DefaultMinElements = @"";
            validationObject.DefaultParameterName = @"Parameter 1302 sub 1";
            // 4866 decimal is 0x1302 hex, one above the 4865 used by the other builders.
            validationObject.Index = 4866;
            validationObject.SubIndex = 1;
            validationObject.Unit = @"";

            //Common definitions
            validationObject.Presence = EDSDocument.Validation.Presence.Optional;
            validationObject.AccessTypeVariants = new EDSDocument.Validation.ValueVariants<AccessTypes>(EDSDocument.Validation.ValueVariantType.Definition, new AccessTypes[] { });
            validationObject.DataTypeVariants = new EDSDocument.Validation.ValueVariants<DataTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new EDSDocument.Validation.ValueVariants<ObjectTypes>(EDSDocument.Validation.ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.LowLimitVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Definition, new EDSDocument.Validation.IValidate[] { });
            validationObject.MaxElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.NotDefined);
            // Fixed list of the empty string plus the unsigned values 0, 1 and 2. Each is a single
            // Value entry, not a RangedValue, so only these discrete numbers are listed.
            validationObject.DefaultValueVariants = new EDSDocument.Validation.RangedValueVariants(EDSDocument.Validation.ValueVariantType.Fixed,
                                                                                                  new EDSDocument.Validation.IValidate[] { new EDSDocument.Validation.Value<string>(string.Empty), new EDSDocument.Validation.Value<ulong>(0), new EDSDocument.Validation.Value<ulong>(1), new EDSDocument.Validation.Value<ulong>(2) });
            validationObject.MapableVariants = new EDSDocument.Validation.ValueVariants<bool>(EDSDocument.Validation.ValueVariantType.Mandatory);

            // Returned the same way as the others; each call yields a separate object with its own
            // variant arrays.
            return validationObject;
        }
    }
}
