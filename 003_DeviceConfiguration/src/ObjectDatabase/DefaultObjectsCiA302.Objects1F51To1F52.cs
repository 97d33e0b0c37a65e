/*
 * Builds the default validation descriptors for objects 0x1F51 and 0x1F52 in the
 * DefaultObjectsCiA302 database, one private static factory per descriptor. Each factory creates a
 * new ValidationObject and fills it in two parts. The first part sets default attributes (access
 * type, data type, object type, limits, element counts, parameter name) and the index and
 * subindex. The second part sets a variant rule for each attribute, which holds a ValueVariantType
 * and, for some kinds, a list of IValidate checks. No state is shared between factories, and every
 * call returns newly built instances.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
    {
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
        {
        /// <summary>
        /// Describes 0x1F51 as an Array with two elements, so it has no access or data type of its
        /// own. It shares index 0x1F51 and subindex 0 with ValidationObject_803E001, which
        /// describes the Var entry at that subindex. Lookups by index and subindex alone will
        /// therefore see two matches.
        /// </summary>
        private static ValidationObject ValidationObject_803E020( )
            {
            var result = new ValidationObject( );

            // None is used for both access type and data type because an Array entry carries these
            // on its subentries, not on itself.
            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            // Element counts are held as strings, like the limits and default value. Max and min
            // are both "2", so the element count is fixed at two.
            result.DefaultMaxElements = "2";
            result.DefaultMinElements = "2";
            result.DefaultParameterName = "Lelay_control_parameters_OUT";
            result.Index = 0x1F51;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;

            // Every rule here is Mandatory and has no validator list. This is unlike the subentry
            // descriptors, which mix NotDefined, Definition and Description.
            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.Mandatory);
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.Mandatory);
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.Mandatory);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.Mandatory);
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }


        /// <summary>
        /// Describes the read-only Unsigned8 Var at subindex 0 of 0x1F51, named
        /// "Number_of_objects".
        /// </summary>
        private static ValidationObject ValidationObject_803E001( )
            {
            var result = new ValidationObject( );

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "Number_of_objects";
            result.Index = 0x1F51;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            // Limits and element counts are NotDefined for this entry, so no range validators are
            // attached to them.
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.NotDefined);
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            // Definition is given an explicit empty IValidate array rather than the
            // single-argument constructor used for NotDefined. The default value rule therefore
            // has a kind but no checks.
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.Definition, new IValidate [0]);
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }


        /// <summary>
        /// Describes the read-write Unsigned8 Var at subindex 1 of 0x1F51. It is the only entry in
        /// this group whose limits and default value carry validators.
        /// </summary>
        private static ValidationObject ValidationObject_803E002( )
            {
            var result = new ValidationObject( );

            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            // Both default limits are "2". That value sits at the upper end of the 0 to 2 range
            // given to the limit rules below.
            result.DefaultHighLimit = "2";
            result.DefaultLowLimit = "2";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            // This entry uses the same parameter name as the Array descriptor for 0x1F51, so the
            // name alone does not tell subindex 0 from subindex 1.
            result.DefaultParameterName = "Lelay_control_parameters_OUT";
            result.Index = 0x1F51;
            result.SubIndex = 1;

            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            // Description rules get two validators: a String value of String.Empty and a UInt64
            // range built from 0 and 2. For example, the default high limit "2" is compared
            // against the range, and a blank limit against the empty-string value.
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.Description, new IValidate [] { new Value <String> (String.Empty), new RangedValue <UInt64> ( 0, 2) });
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.Description, new IValidate [] { new Value <String> (String.Empty), new RangedValue <UInt64> ( 0, 2) });
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            // The default value has the same two validators as the limits, while
            // DefaultDefaultValue itself is left empty.
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.Description, new IValidate [] { new Value <String> (String.Empty), new RangedValue <UInt64> ( 0, 2) });
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }


        /// <summary>
        /// Mirrors ValidationObject_803E020 for index 0x1F52: same Array shape, same fixed element
        /// count of "2", same all-Mandatory rules. Only the parameter name and index differ. It
        /// likewise shares subindex 0 with ValidationObject_803F001.
        /// </summary>
        private static ValidationObject ValidationObject_803F020( )
            {
            var result = new ValidationObject( );

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "2";
            result.DefaultMinElements = "2";
            result.DefaultParameterName = "Lelay_control_parameters_IN";
            result.Index = 0x1F52;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.Mandatory);
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.Mandatory);
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.Mandatory);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.Mandatory);
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }


        /// <summary>
        /// Mirrors ValidationObject_803E001 for 0x1F52. It is a read-only Unsigned8
        /// "Number_of_objects" entry whose default value rule is Definition with an empty validator
        /// list.
        /// </summary>
        private static ValidationObject ValidationObject_803F001( )
            {
            var result = new ValidationObject( );

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "Number_of_objects";
            result.Index = 0x1F52;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.NotDefined);
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.Definition, new IValidate [0]);
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }


        /// <summary>
        /// Describes subindex 1 of 0x1F52 as a read-write Unsigned32. Its limits are empty and its
        /// limit rules are NotDefined, so no 0 to 2 range applies here as it does at 0x1F51
        /// subindex 1.
        /// </summary>
        private static ValidationObject ValidationObject_803F002( )
            {
            var result = new ValidationObject( );

            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "Lelay_control_parameters_IN";
            result.Index = 0x1F52;
            result.SubIndex = 1;

            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.NotDefined);
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            // The default value rule is NotDefined here, while at 0x1F51 subindex 1 it is a
            // Description with validators. Changing one of these entries does not change the
            // other.
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }


        /// <summary>
        /// Describes subindex 2 of 0x1F52, a read-write Unsigned32 with its own parameter name. Its
        /// attributes and rules otherwise match ValidationObject_803F002.
        /// </summary>
        private static ValidationObject ValidationObject_803F003( )
            {
            var result = new ValidationObject( );

            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "Lelay_control_fail_soft_parameters_IN";
            result.Index = 0x1F52;
            // Subindex 2 appears only under 0x1F52 in this group. Index 0x1F51 has descriptors for
            // subindices 0 and 1 only, though both Array descriptors declare two elements.
            result.SubIndex = 2;

            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants            = new ValueVariants <AccessTypes> (ValueVariantType.Mandatory);
            result.DataTypeVariants              = new ValueVariants <DataTypes> (ValueVariantType.Mandatory);
            result.ObjectTypeVariants            = new ValueVariants <ObjectTypes> (ValueVariantType.Mandatory);
            result.HighLimitVariants             = new RangedValueVariants (ValueVariantType.NotDefined);
            result.LowLimitVariants            = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MaxElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.MinElementsVariants         = new RangedValueVariants (ValueVariantType.NotDefined);
            result.DefaultValueVariants        = new RangedValueVariants (ValueVariantType.NotDefined);
            // Mapable keeps a Mandatory rule with a default of false, the same as every other
            // descriptor in this group.
            result.MapableVariants = new ValueVariants <Boolean> (ValueVariantType.Mandatory);

            return result;
            }
        }
    }
