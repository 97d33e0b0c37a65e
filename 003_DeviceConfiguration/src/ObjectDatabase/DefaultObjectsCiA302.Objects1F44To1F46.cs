/*
 * Eight factory methods each build one ValidationObject describing a single object-dictionary
 * entry at index 0x1F44, 0x1F45 or 0x1F46, together with the checks attached to it. Each method
 * works in two steps. The Init region fills the Default* properties plus Index and SubIndex. The
 * Validations region then sets Unit, Presence and one variants object per attribute, each marked
 * Mandatory or NotDefined. Array records at subindex 0x00 mark access and data type NotDefined but
 * make limits, element counts and default value Mandatory, while Var records reverse this. Names,
 * some default values and element counts come from ProtectedStrings.Table lookups by numeric key,
 * so editing a key changes the text a record carries.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 
    {
        /// <summary>
        /// Builds the Array-typed header record for index 0x1F44. It has the same Index and
        /// SubIndex (0x1F44, 0x00) as the record from Create_Object_0x1F44_0x00, so only ObjectType
        /// (Array here, Var there) and the other defaults tell the two apart.
        /// </summary>
        private static ValidationObject Create_Object_0x1F44()
        {
            #region Init

            // Each method passes its own IsFlagged key, starting at 1348 here and rising by 4 per
            // method down to 1376 in Create_Object_0x1F46.
            var retVal = ProtectedStrings.Table.IsFlagged(1348) ? null : new ValidationObject();
            // An array header carries neither an access type nor a data type, so both are None,
            // and the matching variants below are marked NotDefined.
            retVal.DefaultAccessType = Enums.AccessTypes.None;
            retVal.DefaultDataType = Enums.DataTypes.None;
            retVal.DefaultObjectType = Enums.ObjectTypes.Array;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            // Mapable defaults to false in every record of this file, and MapableVariants is
            // Mandatory in all of them.
            retVal.DefaultMapable = false;
            // Max and min element counts read the same key, 11478, so the two defaults are always
            // equal. That key also supplies the default value of 0x1F45 sub 0x00, so changing its
            // table entry affects both.
            retVal.DefaultMaxElements = ProtectedStrings.Table.Get(11478);
            retVal.DefaultMinElements = ProtectedStrings.Table.Get(11478);
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(11790);
            // Index and SubIndex together place the record; every array header in this file uses
            // SubIndex 0x00.
            retVal.Index = 0x1F44;
            retVal.SubIndex = 0x00;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            // Presence is Optional here, as in every record of this file.
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            // Among the three type attributes, only ObjectType is Mandatory for the header; access
            // and data type stay NotDefined, matching the None defaults above.
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            // A fresh ValidationObject is created on each unflagged call, so records are never
            // shared between callers.
            return retVal;
        }

        /// <summary>
        /// Builds 0x1F44 sub 0x00, a read-only Unsigned8 Var whose default value comes from key
        /// 11510. The 0x1F45 sub 0x00 record, by contrast, uses key 11478.
        /// </summary>
        private static ValidationObject Create_Object_0x1F44_0x00()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1352) ? null : new ValidationObject();
            retVal.DefaultAccessType = Enums.AccessTypes.Ro;
            retVal.DefaultDataType = Enums.DataTypes.Unsigned8;
            retVal.DefaultObjectType = Enums.ObjectTypes.Var;
            retVal.DefaultDefaultValue = ProtectedStrings.Table.Get(11510);
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            // Name key 10978 is also used by 0x1F45 sub 0x00, so both subindex-0 records carry the
            // same parameter name.
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(10978);
            retVal.Index = 0x1F44;
            retVal.SubIndex = 0x00;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // For a scalar Var entry, limits and element counts are NotDefined, which is the
            // reverse of the array header above.
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value stays Mandatory, in line with the non-empty default set from the
            // table in Init.
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }

        /// <summary>
        /// Builds 0x1F44 sub 0x01, a read-write Unsigned8 Var with an empty default value and name
        /// key 11842.
        /// </summary>
        private static ValidationObject Create_Object_0x1F44_0x01()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1356) ? null : new ValidationObject();
            // Rw access makes this the only writable-and-readable record in the file. Sub 0x00
            // records are Ro, and 0x1F45 sub 0x01 and 0x80 are Wo.
            retVal.DefaultAccessType = Enums.AccessTypes.Rw;
            retVal.DefaultDataType = Enums.DataTypes.Unsigned8;
            retVal.DefaultObjectType = Enums.ObjectTypes.Var;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(11842);
            retVal.Index = 0x1F44;
            retVal.SubIndex = 0x01;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // This is the only record in the file whose DefaultValueVariants is NotDefined,
            // matching the empty DefaultDefaultValue set in Init.
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }

        /// <summary>
        /// Builds the Array header for 0x1F45. It has the same shape as the 0x1F44 header, except
        /// that its element counts use key 1960 instead of 11478 and its name uses key 11910.
        /// </summary>
        private static ValidationObject Create_Object_0x1F45()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1360) ? null : new ValidationObject();
            retVal.DefaultAccessType = Enums.AccessTypes.None;
            retVal.DefaultDataType = Enums.DataTypes.None;
            retVal.DefaultObjectType = Enums.ObjectTypes.Array;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            // Max and min share key 1960, so, as with the other headers, the two element-count
            // defaults are equal.
            retVal.DefaultMaxElements = ProtectedStrings.Table.Get(1960);
            retVal.DefaultMinElements = ProtectedStrings.Table.Get(1960);
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(11910);
            retVal.Index = 0x1F45;
            retVal.SubIndex = 0x00;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }

        /// <summary>
        /// Builds 0x1F45 sub 0x00, a read-only Unsigned8 Var. It has the same layout as 0x1F44 sub
        /// 0x00 and differs only in its default-value key.
        /// </summary>
        private static ValidationObject Create_Object_0x1F45_0x00()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1364) ? null : new ValidationObject();
            retVal.DefaultAccessType = Enums.AccessTypes.Ro;
            retVal.DefaultDataType = Enums.DataTypes.Unsigned8;
            retVal.DefaultObjectType = Enums.ObjectTypes.Var;
            // Key 11478 is also the element-count key of the 0x1F44 and 0x1F46 headers, so one
            // table entry feeds three records.
            retVal.DefaultDefaultValue = ProtectedStrings.Table.Get(11478);
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(10978);
            retVal.Index = 0x1F45;
            retVal.SubIndex = 0x00;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }

        /// <summary>
        /// Builds 0x1F45 sub 0x01, a write-only Unsigned32 Var with an empty default value and name
        /// key 11946.
        /// </summary>
        private static ValidationObject Create_Object_0x1F45_0x01()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1368) ? null : new ValidationObject();
            // Wo access appears only here and in sub 0x80. These two are also the only Unsigned32
            // records in the file.
            retVal.DefaultAccessType = Enums.AccessTypes.Wo;
            retVal.DefaultDataType = Enums.DataTypes.Unsigned32;
            retVal.DefaultObjectType = Enums.ObjectTypes.Var;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(11946);
            retVal.Index = 0x1F45;
            retVal.SubIndex = 0x01;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is marked Mandatory while the Init default is empty; sub 0x80 uses
            // the same pairing, whereas 0x1F44 sub 0x01 pairs an empty default with NotDefined.
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }

        /// <summary>
        /// Builds 0x1F45 sub 0x80. Apart from SubIndex, name key 11996 and its IsFlagged key, every
        /// default and variant matches sub 0x01.
        /// </summary>
        private static ValidationObject Create_Object_0x1F45_0x80()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1372) ? null : new ValidationObject();
            retVal.DefaultAccessType = Enums.AccessTypes.Wo;
            retVal.DefaultDataType = Enums.DataTypes.Unsigned32;
            retVal.DefaultObjectType = Enums.ObjectTypes.Var;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(11996);
            retVal.Index = 0x1F45;
            // This is the only record in the file with a SubIndex above 0x01; nothing here builds
            // a record for the subindices between 0x01 and 0x80.
            retVal.SubIndex = 0x80;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }

        /// <summary>
        /// Builds the Array header for 0x1F46. It matches the 0x1F44 header field for field except
        /// for Index, name key 12034 and its IsFlagged key, including the shared element-count key
        /// 11478.
        /// </summary>
        private static ValidationObject Create_Object_0x1F46()
        {
            #region Init

            var retVal = ProtectedStrings.Table.IsFlagged(1376) ? null : new ValidationObject();
            retVal.DefaultAccessType = Enums.AccessTypes.None;
            retVal.DefaultDataType = Enums.DataTypes.None;
            retVal.DefaultObjectType = Enums.ObjectTypes.Array;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = ProtectedStrings.Table.Get(11478);
            retVal.DefaultMinElements = ProtectedStrings.Table.Get(11478);
            retVal.DefaultParameterName = ProtectedStrings.Table.Get(12034);
            retVal.Index = 0x1F46;
            retVal.SubIndex = 0x00;

            #endregion Init

            #region Validations

            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            // As with the other two headers, object type, limits, element counts, default value
            // and mapable are Mandatory, while access and data type are NotDefined.
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion Validations

            return retVal;
        }
    }
}
