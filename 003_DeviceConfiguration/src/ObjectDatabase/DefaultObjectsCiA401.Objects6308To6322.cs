/*
 * Builds the validation templates for the object dictionary entries at indexes 0x6308, 0x6320 and
 * 0x6322, with one private static factory per entry and a newly constructed ValidationObject
 * returned on every call. Each factory works in three steps: an object initializer sets the
 * defaults, Index and SubIndex; then Unit and Presence are assigned; then a variants object is
 * attached for every checked property. Three shapes recur: an Array header at SubIndex 0, a Var at
 * SubIndex 0, and a Var at SubIndex 1. The factories take no arguments and touch no field of this
 * class.
 */
using System;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Valid only for CiA401 device!
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Template for index 0x6308 as a whole: ObjectType is Array, while access and data type
        /// are left as None and the value and limit defaults are empty strings.
        /// </summary>
        private static ValidationObject Obj6308()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            // SubIndex is 0 here and also in Obj6308Sub0, so Index and SubIndex alone do not tell
            // the array header from its subindex 0 entry; only DefaultObjectType (Array versus
            // Var) separates them.
            valObj = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = ObjectDatabaseStrings.Get(252),
                DefaultMinElements = ObjectDatabaseStrings.Get(1298),
                DefaultParameterName = "NrOfAiChannels",
                Index = 0x6308,
                SubIndex = 0
            };
            #endregion

            // All seven factories here set an empty Unit and Optional presence.
            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            // Array headers mark access type NotDefined but keep the high and low limits
            // Mandatory. The subentry factories do the reverse: access is Mandatory and the limits
            // are NotDefined.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable is Mandatory with no list of values, as in every header and subindex 0
            // factory in this file.
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            return valObj;
        }

        /// <summary>
        /// Template for subindex 0 of 0x6308: a read-only Unsigned8 Var whose default value is
        /// empty, with its permitted default bounded by a numeric range rather than a list.
        /// </summary>
        private static ValidationObject Obj6308Sub0()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            valObj = new ValidationObject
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
                DefaultParameterName = "NrOfAOChannels",
                Index = 0x6308,
                SubIndex = 0
            };
            #endregion

            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Bounds the default value to the range 0 to 254, given as ulong literals. For
            // example, a default of 8 lies inside the range and 300 lies outside it. The upper
            // bound is one below 255, the top of Unsigned8.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new RangedValue<ulong>(0, 254)});
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            return valObj;
        }

        /// <summary>
        /// Template for subindex 1 of 0x6308: a read-write Unsigned16 Var whose default value is
        /// "0" rather than empty.
        /// </summary>
        private static ValidationObject Obj6308Sub1()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            valObj = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "AnalogInput16Bit",
                Index = 0x6308,
                SubIndex = 1
            };
            #endregion

            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            // Access is limited to Rw, Rww or Wo. The default Rw is in this list, so keep
            // DefaultAccessType inside the list when editing either one.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Unlike the subindex 0 entry, the default value here has no range attached, only the
            // Mandatory marker.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Only the two subindex 1 factories use ValueVariantType.Definition for Mapable, and
            // both pass an empty bool array, so no mapable value is listed.
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            #endregion
            return valObj;
        }

        /// <summary>
        /// Same header shape as Obj6308. Only the Index (0x6320) and the parameter name differ.
        /// </summary>
        private static ValidationObject Obj6320()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            // As in Obj6308, this object and Obj6320Sub0 share Index 0x6320 and SubIndex 0; they
            // differ in DefaultObjectType.
            valObj = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = ObjectDatabaseStrings.Get(252),
                DefaultMinElements = ObjectDatabaseStrings.Get(1298),
                DefaultParameterName = "DigitalInput8Bit",
                Index = 0x6320,
                SubIndex = 0
            };
            #endregion

            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            // Access is NotDefined and the limits are Mandatory, the same header pattern as
            // Obj6308.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion

            return valObj;
        }

        /// <summary>
        /// Matches Obj6308Sub0 in every field except the Index, including the parameter name and
        /// the 0 to 254 range.
        /// </summary>
        private static ValidationObject Obj6320Sub0()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            valObj = new ValidationObject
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
                DefaultParameterName = "NrOfAOChannels",
                Index = 0x6320,
                SubIndex = 0
            };
            #endregion

            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This range is its own literal, separate from the one in Obj6308Sub0, so changing one
            // bound does not carry over to the other.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new RangedValue<ulong>(0, 254)});
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion
            return valObj;
        }

        /// <summary>
        /// Template for subindex 1 of 0x6320: an Unsigned32 Var with access Rww and default value
        /// "0", wider than the Unsigned16 used for subindex 1 of 0x6308.
        /// </summary>
        private static ValidationObject Obj6320Sub1()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            valObj = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rww,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "DigitalOutput8Bit",
                Index = 0x6320,
                SubIndex = 1
            };
            #endregion

            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            // Allows only Wo and Rww. Rw, which is accepted for subindex 1 of 0x6308, is not
            // accepted here. The default Rww is in the list.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Wo, AccessTypes.Rww });
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Same Definition marker with an empty bool array as Obj6308Sub1.
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            #endregion

            return valObj;
        }

        /// <summary>
        /// Third array header, built exactly like Obj6308 and Obj6320 except for Index 0x6322 and
        /// its parameter name.
        /// </summary>
        private static ValidationObject Obj6322()
        {
            ValidationObject valObj;
            #region Default Definition of all subindexes
            valObj = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = ObjectDatabaseStrings.Get(252),
                DefaultMinElements = ObjectDatabaseStrings.Get(1298),
                DefaultParameterName = "DigitalInput1Bit",
                Index = 0x6322,
                SubIndex = 0
            };
            #endregion

            valObj.Unit = "";
            valObj.Presence = Presence.Optional;

            #region single Subindex Variants
            // Header pattern again: access NotDefined, while the data type, object type, limits,
            // element counts, default value and Mapable are all Mandatory.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion

            return valObj;
        }
    }
}
