/*
 * Builds validation templates for entries at object indices 0x6403, 0x6404 and 0x6410. Each
 * private static method creates a new ValidationObject and fills two groups of properties. The
 * Default* properties hold the entry's expected values. The *Variants properties set a rule for
 * each attribute: Mandatory, NotDefined, or Definition with an explicit list of permitted values
 * or ranges. The methods share no state and every call returns a fresh instance, so calling order
 * does not matter and a caller can change the result without affecting later calls.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using GsdmlComposer.DeviceConfiguration.Enums;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using System;

    /// <summary>
    /// DefaultObjectsCiA401.
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        /// <summary>
        /// Gets the validation object1001.
        /// </summary>
        private static ValidationObject GetValidationObject1001()
        {
            // Every method here sets the properties in the same order. Default*, Index, SubIndex,
            // Unit and Presence come first, then the *Variants properties. How each
            // ValueVariantType is enforced is decided by ValueVariants and RangedValueVariants,
            // not here.
            ValidationObject validationObject = new ValidationObject();
            // This entry is a read-only Unsigned8 variable at subindex 0. GetValidationObject1005
            // and GetValidationObject1011 repeat the same shape for the other two indices.
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            // Every method gives the default value, limits, parameter name and Unit empty strings.
            // Only the record and array headers give the element counts numeric strings.
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "";
            // This is index 0x6403 at subindex 0. GetValidationObject1002 describes subindex 1 of
            // the same index, so the two methods together cover one index.
            validationObject.Index = 0x6403;
            validationObject.SubIndex = 0x0;
            validationObject.Unit = "";
            // Every entry in this file is Optional and has DefaultMapable false. None of them is
            // marked as required.
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // For this sub-entry the limits are NotDefined, while access type, data type, object
            // type, element counts and mapability are Mandatory.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value has the only Definition rule of this kind here: one UInt64 range
            // built with bounds 0 and 254. For example, a default value of 255 lies above the
            // upper bound of that range.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 254) });
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Gets the validation object1002.
        /// </summary>
        private static ValidationObject GetValidationObject1002()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            // Subindex 1 of 0x6403 expects Real32, unlike the Unsigned8 used at subindex 0.
            validationObject.DefaultDataType = DataTypes.Real32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "";
            validationObject.Index = 0x6403;
            validationObject.SubIndex = 0x1;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type uses a Definition list with two choices, Ro and Rwr, so the Ro default
            // is not the only accepted value. Only this entry and GetValidationObject1006 list
            // access types.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Ro, AccessTypes.Rwr });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Unlike subindex 0, the default value here has no range rule, because
            // DefaultValueVariants is NotDefined.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Mapability uses Definition with an empty Boolean array, not Mandatory. So no
            // permitted values are listed, and what ValueVariants does with that is up to its own
            // code.
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[0]);
            return validationObject;
        }

        /// <summary>
        /// Gets the validation object1004.
        /// </summary>
        private static ValidationObject GetValidationObject1004()
        {
            ValidationObject validationObject = new ValidationObject();
            // This header entry has no access type or data type of its own (both None). It
            // describes 0x6404 as a whole.
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DefaultObjectType = ObjectTypes.Record;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // The element counts are stored as strings: "0" for the maximum and "2" for the
            // minimum. GetValidationObject1010 uses the same pair.
            validationObject.DefaultMaxElements = "0";
            validationObject.DefaultMinElements = "2";
            validationObject.DefaultParameterName = "";
            // GetValidationObject1005 also uses index 0x6404 with subindex 0. The two differ in
            // object type: this one is a Record header, that one an Unsigned8 variable. So Index
            // and SubIndex alone do not tell them apart.
            validationObject.Index = 0x6404;
            validationObject.SubIndex = 0x0;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Compared with the sub-entries, the rules are reversed. Access type is NotDefined
            // here, while the limits and default value are Mandatory.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            // Definition with Array and Record lets the object type vary between these two, while
            // the other rules in this method stay Mandatory or NotDefined.
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Definition, new[] { ObjectTypes.Array, ObjectTypes.Record });
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Gets the validation object1005.
        /// </summary>
        private static ValidationObject GetValidationObject1005()
        {
            // Every property matches GetValidationObject1001 except Index, which is 0x6404 here. A
            // change to the subindex-0 rules must be repeated in all three matching methods to
            // keep them in step.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "";
            validationObject.Index = 0x6404;
            validationObject.SubIndex = 0x0;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This carries the same 0 to 254 UInt64 range as the other subindex-0 entries.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 254) });
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Gets the validation object1006.
        /// </summary>
        private static ValidationObject GetValidationObject1006()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            // The data type is None and DataTypeVariants is NotDefined, so this method does not
            // fix a type for subindex 1 of 0x6404. GetValidationObject1002 pins Real32 for 0x6403
            // instead.
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "";
            validationObject.Index = 0x6404;
            validationObject.SubIndex = 0x1;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // The access choices are Ro and Rwr, as in GetValidationObject1002.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Ro, AccessTypes.Rwr });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As at 0x6403 subindex 1, mapability gets an empty Definition list and the default
            // value has no range rule.
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[0]);
            return validationObject;
        }

        /// <summary>
        /// Gets the validation object1010.
        /// </summary>
        private static ValidationObject GetValidationObject1010()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.DefaultDataType = DataTypes.None;
            // The 0x6410 header defaults to Array. Unlike GetValidationObject1004, its
            // ObjectTypeVariants is Mandatory, with no list of alternatives.
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "0";
            // The element-count strings "0" and "2" match the 0x6404 header.
            validationObject.DefaultMinElements = "2";
            validationObject.DefaultParameterName = "";
            // Like 0x6404, index 0x6410 has both a header entry here and a subindex-0 variable
            // entry in GetValidationObject1011, both at SubIndex 0.
            validationObject.Index = 0x6410;
            validationObject.SubIndex = 0x0;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The limits, default value and element counts are Mandatory for the header, the same
            // as for the 0x6404 header.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Gets the validation object1011.
        /// </summary>
        private static ValidationObject GetValidationObject1011()
        {
            // This mirrors GetValidationObject1001 and GetValidationObject1005 property for
            // property, and differs only in Index 0x6410. No separate subindex-1 entry for 0x6410
            // is built in this file.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "";
            validationObject.Index = 0x6410;
            validationObject.SubIndex = 0x0;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The same UInt64 range built from 0 and 254 applies to this subindex-0 default value.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 254) });
            validationObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
            return validationObject;
        }
    }
}
