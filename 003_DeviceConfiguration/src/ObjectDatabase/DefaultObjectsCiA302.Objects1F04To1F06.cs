/*
 * Builds the default validation descriptions for the objects at indices 0x1F04, 0x1F05 and 0x1F06
 * in DefaultObjectsCiA302. Each private static factory method creates a new ValidationObject and
 * fills in its default attribute values, index, sub-index and presence. It then attaches one
 * variant descriptor per attribute and returns the object. Every index group starts with an Array
 * header whose element counts default to 0x03, followed by a read-only Unsigned8 Var entry; the
 * 0x1F04 and 0x1F05 groups also have a read-only Unsigned32 entry. The methods use only locals and
 * share no state, so they can run in any order and each call returns an independent object.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using System;

    using GsdmlComposer.DeviceConfiguration.Enums;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        #region Default Objects

        #region Definiton


        #region 1F04
        /// <summary>
        /// Describes the Array object of index 7940 (0x1F04 in hex). It sets no access or data type
        /// of its own, only element-count defaults, a parameter name and one variant descriptor per
        /// attribute.
        /// </summary>
        private static ValidationObject mandatory7940_00()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();

            // None for access and data type goes with the NotDefined variants set below for those
            // two attributes, while the object type is fixed as Array.
            ro.DefaultAccessType = AccessTypes.None;
            ro.DefaultDataType = DataTypes.None;
            ro.DefaultObjectType = ObjectTypes.Array;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            // Max and min elements are both the hex string "0x03", so the default element-count
            // range collapses to exactly 3, for example min 3 and max 3. They are kept as strings,
            // not numbers.
            ro.DefaultMaxElements = "0x03";
            ro.DefaultMinElements = "0x03";
            // The three headers share the parameter name Module_Counter, while the Var entries use
            // their own Count or Ident names.
            ro.DefaultParameterName = "Module_Counter";

            // The index is written in decimal: 7940 equals 0x1F04, the region this method sits in.
            ro.Index = 7940;
            ro.SubIndex = 0;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            // Access and data type get NotDefined variants, matching their None defaults. Object
            // type, both limits, both element counts, the default value and mappability each get a
            // Mandatory variant.
            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // A fresh instance is built on every call, so a caller can change the returned object
            // without touching what later calls return.
            return ro;
        }

        /// <summary>
        /// Describes a read-only Unsigned8 Var entry under index 7940 named Module 1 (C1) Count.
        /// Unlike the header, access, data and object type carry Mandatory variants, while limits
        /// and element counts carry NotDefined ones.
        /// </summary>
        private static ValidationObject mandatory7940_01()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();
            ro.DefaultAccessType = AccessTypes.Ro;
            ro.DefaultDataType = DataTypes.Unsigned8;
            ro.DefaultObjectType = ObjectTypes.Var;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "";
            ro.DefaultMinElements = "";
            ro.DefaultParameterName = "Module 1 (C1) Count";

            // Index 7940 again places this entry in the same 0x1F04 group as the header built by
            // mandatory7940_00.
            ro.Index = 7940;
            ro.SubIndex = 0;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // In this file, only the Count entries give their default value a Definition variant.
            // It is built with an empty IValidate array, so zero validation rules are passed to
            // it.
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            // Mappability has a Mandatory variant in every method here, and DefaultMapable is
            // false in each one.
            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return ro;
        }

        /// <summary>
        /// Describes the read-only Unsigned32 Var entry of index 7940, named Module 1 (C1) Ident,
        /// at sub-index 1.
        /// </summary>
        private static ValidationObject mandatory7940_02()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();
            ro.DefaultAccessType = AccessTypes.Ro;
            // Among the defaults, this entry differs from the Count entry only in its data type
            // and parameter name; the access type stays Ro and the object type stays Var.
            ro.DefaultDataType = DataTypes.Unsigned32;
            ro.DefaultObjectType = ObjectTypes.Var;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "";
            ro.DefaultMinElements = "";
            ro.DefaultParameterName = "Module 1 (C1) Ident";

            ro.Index = 7940;
            ro.SubIndex = 1;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value variant is NotDefined here, so, unlike the Count entry, no
            // Definition with an IValidate array is attached.
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return ro;
        }

        #endregion

        #region 1F05
        /// <summary>
        /// Header for index 7941. It matches mandatory7940_00 and mandatory7942_00 in every default
        /// and variant; only Index differs.
        /// </summary>
        private static ValidationObject mandatory7941_00()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();

            ro.DefaultAccessType = AccessTypes.None;
            ro.DefaultDataType = DataTypes.None;
            ro.DefaultObjectType = ObjectTypes.Array;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "0x03";
            ro.DefaultMinElements = "0x03";
            ro.DefaultParameterName = "Module_Counter";

            // 7941 equals 0x1F05, matching the region name.
            ro.Index = 7941;
            ro.SubIndex = 0;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            // As in the other headers, access and data type are NotDefined because their defaults
            // are None, and everything else is Mandatory.
            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return ro;
        }

        /// <summary>
        /// Counterpart of mandatory7940_01 for index 7941: the same read-only Unsigned8 Count
        /// entry, parameter name and variants, with only the Index changed.
        /// </summary>
        private static ValidationObject mandatory7941_01()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();
            ro.DefaultAccessType = AccessTypes.Ro;
            ro.DefaultDataType = DataTypes.Unsigned8;
            ro.DefaultObjectType = ObjectTypes.Var;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "";
            ro.DefaultMinElements = "";
            ro.DefaultParameterName = "Module 1 (C1) Count";

            ro.Index = 7941;
            ro.SubIndex = 0;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As in the 7940 group, the Count entry's default value uses a Definition variant
            // built from an empty IValidate array.
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return ro;
        }

        /// <summary>
        /// Counterpart of mandatory7940_02 for index 7941, differing only in Index: a read-only
        /// Unsigned32 Ident entry at sub-index 1.
        /// </summary>
        private static ValidationObject mandatory7941_02()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();
            ro.DefaultAccessType = AccessTypes.Ro;
            ro.DefaultDataType = DataTypes.Unsigned32;
            ro.DefaultObjectType = ObjectTypes.Var;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "";
            ro.DefaultMinElements = "";
            ro.DefaultParameterName = "Module 1 (C1) Ident";

            ro.Index = 7941;
            ro.SubIndex = 1;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // NotDefined for the default value keeps this Ident entry in line with its 7940 twin
            // rather than with the Count entries.
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return ro;
        }

        #endregion

        #region 1F06
        /// <summary>
        /// Header for index 7942, identical to the other two headers apart from Index, including
        /// the 0x03 element-count defaults and the Module_Counter name.
        /// </summary>
        private static ValidationObject mandatory7942_00()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();

            ro.DefaultAccessType = AccessTypes.None;
            ro.DefaultDataType = DataTypes.None;
            ro.DefaultObjectType = ObjectTypes.Array;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "0x03";
            ro.DefaultMinElements = "0x03";
            ro.DefaultParameterName = "Module_Counter";

            // 7942 equals 0x1F06, the third index in this group.
            ro.Index = 7942;
            ro.SubIndex = 0;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            // Only the attributes whose defaults are None get NotDefined variants; the rest are
            // Mandatory, as in the 7940 and 7941 headers.
            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return ro;
        }

        /// <summary>
        /// Read-only Unsigned8 Count entry for index 7942, matching mandatory7940_01 and
        /// mandatory7941_01 in every field except Index.
        /// </summary>
        private static ValidationObject mandatory7942_01()
        {
            ValidationObject ro = null;

            ro = new ValidationObject();
            ro.DefaultAccessType = AccessTypes.Ro;
            ro.DefaultDataType = DataTypes.Unsigned8;
            ro.DefaultObjectType = ObjectTypes.Var;
            ro.DefaultDefaultValue = "";
            ro.DefaultHighLimit = "";
            ro.DefaultLowLimit = "";
            ro.DefaultMapable = false;
            ro.DefaultMaxElements = "";
            ro.DefaultMinElements = "";
            ro.DefaultParameterName = "Module 1 (C1) Count";

            ro.Index = 7942;
            ro.SubIndex = 0;
            ro.Unit = "";
            ro.Presence = Presence.Optional;

            ro.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ro.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ro.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            ro.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            ro.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Like the other two Count entries, the default value gets a Definition variant built
            // from an empty IValidate array.
            ro.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            ro.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // Returned as a new object per call, so each caller gets its own copy of these
            // settings.
            return ro;
        }

        #endregion

        #endregion
        #endregion
    }

}
