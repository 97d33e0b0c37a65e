/*
 * Builds template ValidationObject instances, each describing one object-dictionary entry by Index
 * and SubIndex along with its default attributes and per-attribute variant rules. Every factory
 * method follows the same order: create a new object, fill the Default properties, Index and
 * SubIndex, then set Unit and Presence, then attach one variants object per attribute, and return
 * it. Nothing is cached or shared between calls, so the methods can run in any order and a caller
 * may change a returned instance without affecting later calls. Two shapes recur: single Var
 * entries and Array header entries, which differ mainly in which variants are Mandatory.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using GsdmlComposer.DeviceConfiguration.Enums;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Template for a read-only Unsigned32 Var entry at index 0x1F06, subindex 1. The method
        /// name is not used by anything shown; only the Index and SubIndex set in the body identify
        /// the entry.
        /// </summary>
        private static ValidationObject generate0x1F84_00()
        {
            #region Default Attributes
            // A fresh instance per call means no template can be altered through another caller's
            // reference.
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.Ro;
            obj.DefaultDataType = DataTypes.Unsigned32;
            obj.DefaultObjectType = ObjectTypes.Var;
            // The default value, both limits and both element counts are left as empty strings
            // here and in the other Var templates, while the Default properties that take enums or
            // a bool get concrete values.
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "Device type";
            // Index and SubIndex together identify the entry, so the templates' pairs decide which
            // entry each one describes.
            obj.Index = 0x1F06;
            obj.SubIndex = 1;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            // Every template in this file sets Presence to Optional and Unit to an empty string.
            obj.Presence = Presence.Optional;
            #region Variants
            // Var-shaped entries use this pattern: access type, data type, object type and mapable
            // variants are Mandatory, while both limits, both element counts and the default value
            // are NotDefined. Only the variant type is passed, with no explicit value set.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            // The caller receives the fully populated object; no further setup is done here.
            return obj;
        }

        /// <summary>
        /// Same Var pattern as the previous template, but with Rw access instead of Ro and index
        /// 0x1F10, subindex 0.
        /// </summary>
        private static ValidationObject generate0x1F8C_00()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.Rw;
            obj.DefaultDataType = DataTypes.Unsigned32;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            // Parameter names are plain literals copied into the object as they stand, with no
            // lookup or formatting.
            obj.DefaultParameterName = "Current Process Image Limit";
            obj.Index = 0x1F10;
            obj.SubIndex = 0;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            return obj;
        }

        /// <summary>
        /// Read-only Var template at index 0x1F11, subindex 0; it differs from the first template
        /// only in using Unsigned16 and in its name, Index and SubIndex.
        /// </summary>
        private static ValidationObject generate0x1F90_00()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.Ro;
            // This is the only template in this file whose default data type is Unsigned16.
            obj.DefaultDataType = DataTypes.Unsigned16;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "Verify Configuration Signature";
            obj.Index = 0x1F11;
            obj.SubIndex = 0;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            return obj;
        }

        /// <summary>
        /// Array header template at index 0x1F20, subindex 0. A header describes the array as a
        /// whole, so it has no access or data type of its own.
        /// </summary>
        private static ValidationObject generate0x1FA0_00()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            // AccessTypes.None and DataTypes.None go with NotDefined access and data type variants
            // below; a header has no such properties.
            obj.DefaultAccessType = AccessTypes.None;
            obj.DefaultDataType = DataTypes.None;
            // Array headers set DefaultObjectType to Array, while every other template here uses
            // Var.
            obj.DefaultObjectType = ObjectTypes.Array;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            // Max and min element counts are both the symbolic text NUMBER_OF_CHANNELS rather than
            // a number, so whatever reads these fields must handle this token. Because the two
            // values are the same, the minimum and maximum element counts are equal.
            obj.DefaultMaxElements = "NUMBER_OF_CHANNELS";
            obj.DefaultMinElements = "NUMBER_OF_CHANNELS";
            obj.DefaultParameterName = "NMT Master Node Address";
            obj.Index = 0x1F20;
            obj.SubIndex = 0;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            // Headers invert the Var pattern: access and data type variants are NotDefined, while
            // the limits, element counts and default value variants are Mandatory. Object type and
            // mapable stay Mandatory.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            return obj;
        }

        /// <summary>
        /// Read-only Unsigned8 Var template named GT 1 with a non-empty default value. It uses
        /// index 0x1F20, subindex 0, the same pair as the array header template above, so anything
        /// keyed on Index and SubIndex sees both for one pair.
        /// </summary>
        private static ValidationObject generate0x1FA0_01()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.Ro;
            obj.DefaultDataType = DataTypes.Unsigned8;
            obj.DefaultObjectType = ObjectTypes.Var;
            // The default value is kept as the text 0xF0, not parsed into a number, so any
            // consumer must parse the hexadecimal form itself.
            obj.DefaultDefaultValue = "0xF0";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "GT 1";
            obj.Index = 0x1F20;
            obj.SubIndex = 0;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // A non-empty default value goes with a Mandatory DefaultValueVariants here, unlike
            // the other Var templates where the default value variant is NotDefined.
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            return obj;
        }

        /// <summary>
        /// Array header template at index 0x1F21, subindex 0. It is built the same way as the
        /// 0x1F20 header, with None access and data types and NUMBER_OF_CHANNELS for both element
        /// counts.
        /// </summary>
        private static ValidationObject generate0x1FA1_00()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.None;
            obj.DefaultDataType = DataTypes.None;
            obj.DefaultObjectType = ObjectTypes.Array;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            // The same symbolic element-count token as the other header, so both arrays are
            // declared with equal minimum and maximum counts.
            obj.DefaultMaxElements = "NUMBER_OF_CHANNELS";
            obj.DefaultMinElements = "NUMBER_OF_CHANNELS";
            obj.DefaultParameterName = "Extended Device Parameter List";
            obj.Index = 0x1F21;
            obj.SubIndex = 0;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            // Same inverted header pattern: NotDefined access and data type variants, Mandatory
            // range, element-count and default value variants.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            return obj;
        }

        /// <summary>
        /// Rw Var template named GT 1 at index 0x1F20, subindex 1, with data type Domain.
        /// </summary>
        private static ValidationObject generate0x1FA1_01()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.Rw;
            // Domain is the only data type in this file that is not an integer type; the object
            // type variants below also list Domain.
            obj.DefaultDataType = DataTypes.Domain;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "GT 1";
            obj.Index = 0x1F20;
            obj.SubIndex = 1;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            // This is the only variant built with an explicit value set: the two object types Var
            // and Domain are passed along with Mandatory. Every other variants object in this file
            // receives only its variant type.
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory, new ObjectTypes[] { ObjectTypes.Var, ObjectTypes.Domain });
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            return obj;
        }

        /// <summary>
        /// Read-only Unsigned8 Var template named GT 1 at index 0x1F21, subindex 0, matching the
        /// 0x1F20 subindex 0 template except for the index.
        /// </summary>
        private static ValidationObject generate0x1FA1_02()
        {
            #region Default Attributes
            ValidationObject obj = new ValidationObject();
            obj.DefaultAccessType = AccessTypes.Ro;
            obj.DefaultDataType = DataTypes.Unsigned8;
            obj.DefaultObjectType = ObjectTypes.Var;
            // Same literal default text as the other Unsigned8 template, again kept as a string.
            obj.DefaultDefaultValue = "0xF0";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "GT 1";
            obj.Index = 0x1F21;
            obj.SubIndex = 0;
            #endregion

            #region EDS Attributes
            obj.Unit = "";
            obj.Presence = Presence.Optional;
            #region Variants
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As in the other Unsigned8 template, the Mandatory default value variant goes with a
            // non-empty default value.
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            #endregion

            // Returns the new object, so each call yields an independent instance.
            return obj;
        }
    }
}
