/*
 * Builds validation templates for the dictionary entries at indices 0x6250, 0x6260 and 0x6270 in
 * this part of the default object database. Each private static factory creates a new
 * ValidationObject and fills in its default attributes and its index and subindex address. It then
 * attaches one variant rule per attribute, each built from a ValueVariantType. The 0x6250 and
 * 0x6260 families each have three factories: an array header, a subindex 0 count entry and a
 * subindex 1 entry, and the two families differ only in address, name and one default value. The
 * factories share no state, so they can be called in any order.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes the array header at 0x6250. Each call returns a new instance, so a caller can
        /// change the result without affecting later calls.
        /// </summary>
        private static ValidationObject Object6250()
        {
            ValidationObject validationObject = new ValidationObject();
            // The header carries no access type or data type of its own, so both are None and only
            // the object type, Array, identifies it. The Var entries at its subindices carry those
            // attributes instead.
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.None;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.None;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // Element counts are stored as text, like the limits and the default value. Setting
            // minimum and maximum both to "16" fixes the default array size at exactly 16 rather
            // than giving a range.
            validationObject.DefaultMaxElements = "16";
            validationObject.DefaultMinElements = "16";
            validationObject.DefaultParameterName = "TPdo communication paramete";
            // The header and Object6250Sub0 share both index 0x6250 and subindex 0x0000. Only the
            // object type (Array here, Var there) and the other attributes tell the two templates
            // apart.
            validationObject.Index = 0x6250;
            validationObject.SubIndex = 0x0000;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type uses NotDefined here because the header's default access type is None.
            // Data type, object type, limits, element counts, default value and mapable all use
            // Mandatory.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }


        /// <summary>
        /// Describes subindex 0 of 0x6250, a read-only Unsigned8 Var whose parameter name marks it
        /// as a count of entries.
        /// </summary>
        private static ValidationObject Object6250Sub0()
        {
            ValidationObject validationObject = new ValidationObject();
            // Ro together with Unsigned8 gives this count entry a narrower type than the Boolean
            // entries at subindex 1.
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Ro;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned8;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "Number of TPDOu";
            validationObject.Index = 0x6250;
            validationObject.SubIndex = 0x0000;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Unlike the header, access type is Mandatory here, because this Var entry has a
            // concrete default access type.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // High and low limits are NotDefined for this entry. The only range rule is attached
            // to the default value below.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Definition is paired with an explicit list of validators. Here the list holds one
            // RangedValue over UInt64 bounded by 0 and 128, so a default value such as 16 falls
            // between those bounds.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 128) });
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }


        /// <summary>
        /// Describes subindex 1 of 0x6250, a read-write Boolean Var. Its default value "16" differs
        /// from the "1" used by the matching 0x6260 entry.
        /// </summary>
        private static ValidationObject Object6250Sub1()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Rw;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Boolean;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "16";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            // The parameter name is stored as the literal string shown. The number in it is text
            // and is not derived from SubIndex.
            validationObject.DefaultParameterName = "TPDOu 1 COB-ID mapping";
            validationObject.Index = 0x6250;
            validationObject.SubIndex = 0x0001;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Definition lists the accepted access types: Rw, Rww and Wo. Ro, which the subindex 0
            // entry uses, is not in this list.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(
                ValueVariantType.Definition,
                new[] {
                AccessTypes.Rw,
                AccessTypes.Rww,
                AccessTypes.Wo });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits stay NotDefined, as in subindex 0. Element counts and the default value use
            // Mandatory, with no range attached.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable uses Definition with an empty bool array, so the rule carries no listed
            // values. The header and subindex 0 use Mandatory instead.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            return validationObject;
        }


        /// <summary>
        /// Array header at 0x6260. Every field matches Object6250 except Index and
        /// DefaultParameterName.
        /// </summary>
        private static ValidationObject Object6260()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.None;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.None;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // As at 0x6250, minimum and maximum element counts are both "16", fixing the size at
            // 16.
            validationObject.DefaultMaxElements = "16";
            validationObject.DefaultMinElements = "16";
            validationObject.DefaultParameterName = "TPdo mapping paramete";
            validationObject.Index = 0x6260;
            validationObject.SubIndex = 0x0000;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // NotDefined access type again follows from the header's None default access type.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }


        /// <summary>
        /// Subindex 0 of 0x6260. It copies Object6250Sub0 field for field except Index, including
        /// the parameter name.
        /// </summary>
        private static ValidationObject Object6260Sub0()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Ro;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned8;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "Number of TPDOu";
            // This entry shares index 0x6260 and subindex 0x0000 with Object6260. The two are told
            // apart only by their other attributes.
            validationObject.Index = 0x6260;
            validationObject.SubIndex = 0x0000;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Same single RangedValue<UInt64> over 0 to 128 as at 0x6250, so the two count entries
            // accept the same default values.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 128) });
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }


        /// <summary>
        /// Subindex 1 of 0x6260, a read-write Boolean Var.
        /// </summary>
        private static ValidationObject Object6260Sub1()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Rw;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Boolean;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
            // The default value is "1", while the matching entry under 0x6250 uses "16". This is
            // the only attribute besides Index that differs between Object6250Sub1 and this
            // method.
            validationObject.DefaultDefaultValue = "1";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "TPDOu 1 COB-ID mapping";
            validationObject.Index = 0x6260;
            validationObject.SubIndex = 0x0001;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access types are again limited to Rw, Rww and Wo, in the same order as at 0x6250.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(
                ValueVariantType.Definition,
                new[] {
                AccessTypes.Rw,
                AccessTypes.Rww,
                AccessTypes.Wo });
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable again uses Definition with an empty list, matching Object6250Sub1.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            return validationObject;
        }


        /// <summary>
        /// Array header at 0x6270. It has the same structure and variant rules as the two headers
        /// above, with its own parameter name and index.
        /// </summary>
        private static ValidationObject Object6270()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.None;
            validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.None;
            validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // Minimum and maximum element counts are both "16" here as well, so all three headers
            // share the same fixed default size.
            validationObject.DefaultMaxElements = "16";
            validationObject.DefaultMinElements = "16";
            validationObject.DefaultParameterName = "SDO server paramete";
            validationObject.Index = 0x6270;
            validationObject.SubIndex = 0x0000;

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type is NotDefined because DefaultAccessType is None. The remaining
            // attributes follow the header pattern with Mandatory rules.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable is Mandatory on this header, as on the other two headers. The empty
            // Definition list is used only at subindex 1.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }


    }
}
