/*
 * Builds validation templates for object dictionary entries at indexes 8019, 8020 and 8032, one
 * private static factory per entry. Each factory creates a new ValidationObject and fills in two
 * kinds of data. The first is the expected defaults: access type, data type, object type, default
 * value, limits, element counts, parameter name, index, subindex, unit and presence. The second is
 * a variants object per attribute, whose ValueVariantType (Mandatory, NotDefined or Definition)
 * sets how that attribute is treated. The factories share no fields and have no required call
 * order. Each index has one Array entry with no access or data type, plus Var entries typed
 * Unsigned8 or Unsigned32.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Array entry for index 8019. The object type is Array, and AccessTypes.None and
        /// DataTypes.None are set instead of concrete types. The element count is bounded by the
        /// string defaults "01" (minimum) and "04" (maximum), which this method does not parse.
        /// </summary>
        private static ValidationObject CreateValidationObject_8019_00()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            // Element counts, limits and default values are all stored as strings, so "04" is kept
            // as text here; an empty string marks an attribute with no default.
            result.DefaultMaxElements = "04";
            result.DefaultMinElements = "01";
            result.DefaultParameterName = "CiA301 Guard Time, CiA301 LifeTime Factor, CiA301 Fail Safe Mode, CiA301 RTP ID";
            result.Index = 8019;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;
            // All ten variant objects for this Array entry use Mandatory, including the limits and
            // default value, whose own defaults are empty strings.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            // Each call constructs and returns a fresh instance with no caching, so a caller that
            // mutates the result does not affect later calls.
            return result;
        }

        /// <summary>
        /// Read-only Unsigned8 Var for index 8019, named as the number of entries. Index and
        /// SubIndex are set explicitly below; the method name plays no part in them.
        /// </summary>
        private static ValidationObject CreateValidationObject_8019_01()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "CiA302-4 Number of entries";
            result.Index = 8019;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The limit and element-count variants are NotDefined, matching the empty strings
            // assigned to their defaults above; only the type, object-type and mapable variants
            // stay Mandatory.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // This is the only constructor form here that takes a validator list as well as the
            // variant type. The list is a zero-length IValidate array, so Definition is chosen
            // without any validator rules.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Read-write Unsigned32 Var for index 8019 at subindex 1. Unlike the Unsigned8 entry, its
        /// default-value variant is NotDefined rather than Definition, and its DefaultDefaultValue
        /// is empty.
        /// </summary>
        private static ValidationObject CreateValidationObject_8019_02()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "CiA301 RTP ID";
            result.Index = 8019;
            result.SubIndex = 1;

            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Array entry for index 8020, built exactly like the 8019 Array entry: same types, same
        /// "01" to "04" element bounds and all-Mandatory variants. Only Index and the parameter
        /// name differ.
        /// </summary>
        private static ValidationObject CreateValidationObject_8020_00()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "04";
            result.DefaultMinElements = "01";
            // The parameter name is a plain string copied as-is into the template; no formatting
            // or lookup happens here.
            result.DefaultParameterName = "CiA302-4 Receive / Transmit PDO";
            result.Index = 8020;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Read-only Unsigned8 count entry for index 8020. It carries the same settings as the 8019
        /// counterpart, including Definition with an empty validator array for the default value.
        /// </summary>
        private static ValidationObject CreateValidationObject_8020_01()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "CiA302-4 Number of entries";
            result.Index = 8020;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Same empty-validator Definition as in the 8019 count entry.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }

        /// <summary>
        /// Read-write Unsigned32 Var for index 8020 at subindex 1. It matches the 8019 read-write
        /// entry except for Index and the parameter name.
        /// </summary>
        private static ValidationObject CreateValidationObject_8020_02()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "CiA302-4 Transmit PDO mapping #1";
            result.Index = 8020;
            result.SubIndex = 1;

            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Array entry for index 8032. It differs from the other two Array entries in two ways.
        /// First, minimum and maximum element counts are the same string, "1e", so the count is
        /// pinned to a single value rather than a range. Second, the access and data type variants
        /// are NotDefined instead of Mandatory.
        /// </summary>
        private static ValidationObject CreateValidationObject_8032_00()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "1e";
            result.DefaultMinElements = "1e";
            // The brace suffix is part of the stored string; nothing in this method splits or
            // interprets it.
            result.DefaultParameterName = "CiA302-4 Cycle Period{Index=1006}";
            result.Index = 8032;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;
            // Only these two variants are relaxed to NotDefined; the object type, limits, element
            // counts, default value and mapable variants remain Mandatory.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Read-only Unsigned8 count entry for index 8032. It is the only entry here with a
        /// non-empty DefaultDefaultValue, "00".
        /// </summary>
        private static ValidationObject CreateValidationObject_8032_01()
        {
            var result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "00";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "CiA302-4 Number of entries";
            result.Index = 8032;
            result.SubIndex = 0;

            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Mandatory is used for the default value, paired with the non-empty "00" default,
            // where the 8019 and 8020 count entries use Definition with an empty validator array
            // and an empty default.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
    }
}
