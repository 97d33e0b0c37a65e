/*
 * Builds default validation entries for the indexes 6659 and 24576 (0x1A03 and 0x6000 in hex), one
 * entry per index and subindex pair. Each method is private and static, takes no input, creates a
 * new ValidationObject, sets its default attribute values, then sets a variant rule for each
 * attribute, and returns the object. Nothing is shared between the methods and there is no
 * required call order, so every call gives an independent instance whose changes do not reach any
 * other entry. The defaults for value, limits and element counts are held as strings, while access
 * type, data type, object type and presence use the project's enums.
 */
using System;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes subindex 1 of index 6659. The next three methods set identical values except
        /// SubIndex, which runs 1 to 4. Any change to one of these entries, such as its data type
        /// or access alternatives, usually needs the same edit in the other three, or the four
        /// subentries stop matching.
        /// </summary>
        private static ValidationObject CreateObject1A03Sub1()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            // The default value is the text "0", not a number, which matches how limits and
            // element counts are stored on this object.
            validationObject.DefaultDefaultValue = "0";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "NULL";
            // 6659 decimal is 0x1A03 in hex, the same digits as in the method name, so a search
            // for the hex form will not find this literal.
            validationObject.Index = 6659U;
            validationObject.SubIndex = 1U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // The list holds exactly two alternatives, Rw first, which is also the
            // DefaultAccessType set above, and then Ro.
            AccessTypes[] accessTypes = new AccessTypes[2];
            accessTypes[0] = AccessTypes.Rw;
            accessTypes[1] = AccessTypes.Ro;
            IEnumerable<AccessTypes> values = accessTypes;
            // Access type is the only attribute here built with Optional and a value list; every
            // other variant below uses the single-argument constructor, which receives no list.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, values);
            // Data type, object type and the mapping flag get Mandatory without any list of
            // alternatives.
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // All five ranged attributes (high limit, low limit, max elements, min elements,
            // default value) are set to NotDefined for this subentry; the 24576 entries below set
            // some of them differently.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Same settings as CreateObject1A03Sub1, with SubIndex 2.
        /// </summary>
        private static ValidationObject CreateObject1A03Sub2()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "0";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "NULL";
            validationObject.Index = 6659U;
            // The only line that differs from the subindex 1 entry; Index stays 6659.
            validationObject.SubIndex = 2U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            AccessTypes[] accessTypes = new AccessTypes[2];
            accessTypes[0] = AccessTypes.Rw;
            accessTypes[1] = AccessTypes.Ro;
            IEnumerable<AccessTypes> values = accessTypes;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, values);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Same settings as CreateObject1A03Sub1, with SubIndex 3.
        /// </summary>
        private static ValidationObject CreateObject1A03Sub3()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "0";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "NULL";
            validationObject.Index = 6659U;
            // Subindex 3 of the same index 6659.
            validationObject.SubIndex = 3U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            AccessTypes[] accessTypes = new AccessTypes[2];
            accessTypes[0] = AccessTypes.Rw;
            accessTypes[1] = AccessTypes.Ro;
            IEnumerable<AccessTypes> values = accessTypes;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, values);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Same settings as CreateObject1A03Sub1, with SubIndex 4, the highest subindex this file
        /// builds for index 6659.
        /// </summary>
        private static ValidationObject CreateObject1A03Sub4()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "0";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "NULL";
            validationObject.Index = 6659U;
            // Subindex 4 of index 6659; subindex 0 of this index gets no method here.
            validationObject.SubIndex = 4U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            AccessTypes[] accessTypes = new AccessTypes[2];
            accessTypes[0] = AccessTypes.Rw;
            accessTypes[1] = AccessTypes.Ro;
            IEnumerable<AccessTypes> values = accessTypes;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, values);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Describes index 24576 (0x6000) as a whole, with ObjectType Array and SubIndex 0. It
        /// carries no data type and no access type of its own, and it holds the element-count
        /// defaults. The two methods that follow describe subindexes 0 and 1 of the same index.
        /// </summary>
        private static ValidationObject CreateObject6000()
        {
            ValidationObject validationObject = new ValidationObject();
            // Access type and data type are both None for the array entry; AccessTypeVariants is
            // NotDefined below to match, while DataTypeVariants is still Mandatory.
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // Element counts are strings: at least "1" and at most "4". They are parsed, if at
            // all, by code that reads the ValidationObject, not here.
            validationObject.DefaultMaxElements = "4";
            validationObject.DefaultMinElements = "1";
            validationObject.DefaultParameterName = "Manufacturer specific information";
            // 24576 decimal is 0x6000 in hex, the same digits as in the method name.
            validationObject.Index = 24576U;
            validationObject.SubIndex = 0U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Unlike the 6659 subentries, all five ranged variants are Mandatory here, and none is
            // given a list of ranges.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Describes the "Number of entries" entry, read-only and Unsigned8. Its Index 24576 and
        /// SubIndex 0 are the same pair that CreateObject6000 sets. The two objects differ in
        /// DefaultObjectType (Var here, Array there), in access and data type, and in parameter
        /// name.
        /// </summary>
        private static ValidationObject CreateObject6000Sub0()
        {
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
            validationObject.DefaultParameterName = "Number of entries";
            validationObject.Index = 24576U;
            // Same SubIndex 0 as the array entry built by CreateObject6000, so Index and SubIndex
            // alone do not tell these two apart.
            validationObject.SubIndex = 0U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type is Mandatory with no list here, whereas subindex 1 below lists Ro and
            // Rwr as alternatives.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Max and min element counts stay Mandatory, as on the array entry, while high and low
            // limits are NotDefined.
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This is the only entry in the file with a value range. Bounds 0 and 254 are passed
            // as ulong, wider than the Unsigned8 data type, so both literals need no conversion.
            // 254 is one below 255, the largest value an 8-bit unsigned field can hold.
            IValidate[] validations = new IValidate[1];
            validations[0] = new RangedValue<ulong>(0UL, 254UL);
            IEnumerable<IValidate> values = validations;
            // The range is attached with Optional, in the same way the 6659 subentries attach
            // their access-type list.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional, values);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Describes subindex 1 of index 24576 under the parameter name "Highest subindex
        /// supported". Its data type is Unsigned8 and its object type is Var.
        /// </summary>
        private static ValidationObject CreateObject6000Sub1()
        {
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            // DefaultMapable is true here and false in every other method in this file.
            validationObject.DefaultMapable = true;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "Highest subindex supported";
            validationObject.Index = 24576U;
            validationObject.SubIndex = 1U;
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Two access alternatives are given: Ro, which matches DefaultAccessType, and Rwr. The
            // list starts with the default, as the 6659 subentries do.
            AccessTypes[] accessTypes = new AccessTypes[2];
            accessTypes[0] = AccessTypes.Ro;
            accessTypes[1] = AccessTypes.Rwr;
            IEnumerable<AccessTypes> values = accessTypes;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Optional, values);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Element-count variants are Mandatory, copying subindex 0, while both limits are
            // NotDefined.
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Unlike subindex 0, no range is given for the default value; its variant is
            // NotDefined.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }
    }
}
