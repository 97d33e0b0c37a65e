/*
 * Supplies default validation descriptions for the object dictionary entries at decimal indices
 * 8068, 8069 and 8070 (hex 1F84, 1F85, 1F86), as part of the partial class that implements
 * IDefaultObjectDataBase. Each private static factory builds a new ValidationObject on every call.
 * An object initializer fills the expected Default* values plus Index and SubIndex, then plain
 * assignments set Unit, Presence and one variant rule per checked property. Three shapes repeat:
 * an Array header, a read-only Unsigned8 Var at sub-index 0, and a read-write Unsigned32 Var at
 * sub-index 1 whose default value variants carry an explicit value list. The factories share no
 * state, so they can be called in any order.
 */
using System;

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        #region ValidationObjects

        /// <summary>
        /// dec 8068
        /// hex 1F84
        /// Name NMT: Startup
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8068_1F84_0()
        {
            // The null start value is overwritten at once by the initializer, so this method never
            // returns null.
            ValidationObject valObj = null;
            // Header entry for index 8068 (hex 1F84): ObjectTypes.Array with AccessTypes.None,
            // DataTypes.None and "#" for both element-count defaults. Its SubIndex is 0, the same
            // as the Var built by ValidationObject_8068_1F84_1, so the two descriptions for 8068/0
            // differ in object type, not in Index and SubIndex.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "#",
                DefaultMinElements = "#",
                DefaultParameterName = "NMT: Startup",
                Index = 8068,
                SubIndex = 0
            };
            // Unit is an empty string in every factory in this file.
            valObj.Unit = "";
            // Every factory here marks its object Optional.
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access and data type are NotDefined here, matching the None defaults above; the Var
            // entries use Mandatory for both instead.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The header keeps Mandatory for both limits and both element counts, while every Var
            // entry sets these same four properties to NotDefined.
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Built from the variant type alone, with no list of values; compare
            // ValidationObject_8068_1F84_2, which passes one.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable is Mandatory in all seven factories, and every DefaultMapable here is false.
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return valObj;
        }

        /// <summary>
        /// dec 8068
        /// hex 1F84
        /// Name NMT: Startup
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8068_1F84_1()
        {
            // Same null-then-initialize pattern; each call yields its own instance.
            ValidationObject valObj = null;
            // Sub-index 0 entry of 8068: a read-only Unsigned8 Var named "highest sub-index
            // supported" with default "0". Its empty limit and element-count defaults go with the
            // NotDefined variants set below.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "highest sub-index supported",
                Index = 8068,
                SubIndex = 0
            };
            valObj.Unit = "";
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access type and data type become Mandatory for this Var, the reverse of the header's
            // NotDefined.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits and element counts are NotDefined for every Var entry in this file.
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is Mandatory but gets no value list, so only the "0" default above
            // is attached to this object.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            // A fresh object is returned, so a caller may change it without affecting other calls.
            return valObj;
        }

        /// <summary>
        /// dec 8068
        /// hex 1F84
        /// Name NMT: Startup
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8068_1F84_2()
        {
            // Same construction order as the other factories: initializer first, then Unit,
            // Presence and the variants.
            ValidationObject valObj = null;
            // Sub-index 1 of 8068: a read-write Unsigned32 Var whose DefaultDefaultValue is "#",
            // unlike the "0" of the sub-index 0 entry.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "#",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "NMT: Startup",
                Index = 8068,
                SubIndex = 1
            };
            // Unit and Presence match the other two factories for 8068.
            valObj.Unit = "";
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // As for every Var entry here, limits and element counts are NotDefined.
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // This line and the matching one in ValidationObject_8069_1F85_2 are the only variant
            // constructors in this file given values: an IValidate array holding a Value<string>
            // of "" and a Value<UInt64> of 0, so a string value and an unsigned 64-bit value sit
            // in one list.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(""), new Value<UInt64>(0) });
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            // The object returned carries all eleven property assignments made above.
            return valObj;
        }

        /// <summary>
        /// dec 8069
        /// hex 1F85
        /// Name Verify Configuration
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8069_1F85_0()
        {
            // The 8069 header uses the same null-then-initialize pattern as the 8068 header.
            ValidationObject valObj = null;
            // Header for index 8069 (hex 1F85): field for field the same as the 8068 header apart
            // from the name "Verify Configuration" and Index 8069. It again shares SubIndex 0 with
            // the Var from ValidationObject_8069_1F85_1.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "#",
                DefaultMinElements = "#",
                DefaultParameterName = "Verify Configuration",
                Index = 8069,
                SubIndex = 0
            };
            valObj.Unit = "";
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // NotDefined for access and data type, as in the 8068 header.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits and element counts stay Mandatory for the header, as in the 8068 header.
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // No value list is passed, matching the 8068 header.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return valObj;
        }

        /// <summary>
        /// dec 8069
        /// hex 1F85
        /// Name Verify Configuration
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8069_1F85_1()
        {
            // Same construction pattern as ValidationObject_8068_1F84_1.
            ValidationObject valObj = null;
            // Sub-index 0 of 8069 is identical to that of 8068 except for Index: read-only
            // Unsigned8, default "0", the same parameter name.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "highest sub-index supported",
                Index = 8069,
                SubIndex = 0
            };
            valObj.Unit = "";
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access and data type are Mandatory, as for every Var entry in this file.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Mandatory with no value list, as in ValidationObject_8068_1F84_1.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return valObj;
        }

        /// <summary>
        /// dec 8069
        /// hex 1F85
        /// Name Verify Configuration
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8069_1F85_2()
        {
            // Same construction pattern as ValidationObject_8068_1F84_2.
            ValidationObject valObj = null;
            // Sub-index 1 of 8069: read-write Unsigned32 with default "#", named "Verify
            // Configuration" like its header.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "#",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Verify Configuration",
                Index = 8069,
                SubIndex = 1
            };
            valObj.Unit = "";
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits and element counts are NotDefined, as for every Var entry in this file.
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The same two-item list as for 8068 sub-index 1; editing only one of the two lines
            // makes these entries validate default values differently.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(""), new Value<UInt64>(0) });
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return valObj;
        }

        /// <summary>
        /// dec 8070
        /// hex 1F86
        /// Name Store Parameters
        /// Type UNSIGNED32
        /// </summary>
        private static ValidationObject ValidationObject_8070_1F86_0()
        {
            // The 8070 header follows the same construction pattern as the other two headers.
            ValidationObject valObj = null;
            // Header for index 8070 (hex 1F86), "Store Parameters": Array with None access and
            // data type and "#" element-count defaults, like the other headers.
            valObj = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "#",
                DefaultMinElements = "#",
                DefaultParameterName = "Store Parameters",
                Index = 8070,
                SubIndex = 0
            };
            valObj.Unit = "";
            // Optional presence, like every other object in this file.
            valObj.Presence = DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // NotDefined access and data type, matching the None defaults in the initializer.
            valObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            valObj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            valObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Mandatory limits and element counts, the same as the other two headers.
            valObj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Default value Mandatory with no value list, as for the other headers.
            valObj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            valObj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            // Returns the completed header description; nothing in this method keeps a reference
            // to it.
            return valObj;
        }
        #endregion
    }   
}
