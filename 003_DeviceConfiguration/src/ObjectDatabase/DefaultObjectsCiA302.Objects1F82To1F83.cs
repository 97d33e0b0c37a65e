/*
 * Builds the validation templates for the object dictionary entries at indexes 0x1F82 and 0x1F83,
 * with one private static factory per entry. Each factory fills a new ValidationObject in two
 * steps. An object initializer sets the default attributes and the index/sub-index address. Plain
 * assignments then set Unit, Presence and the variant sets, which mark each attribute as Mandatory
 * or NotDefined and, for some entries, list the accepted default values. The factories share no
 * state and need no call order, and every call returns a fresh instance.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Template for sub-index 0 of 0x1F82, a read-only Unsigned8 variable whose default is "0".
        /// All values here are strings, so numbers such as this default and the element counts
        /// below are written as text.
        /// </summary>
        private static ValidationObject CurrentLimitations()
        {
            // The initializer holds the expected defaults and the address, while the assignments
            // after it hold the rules for each attribute; both halves are needed for one complete
            // template.
            var validationObject = new ValidationObject 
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
                DefaultParameterName = "CurrentLimitationsText",
                Index = 0x1F82,
                SubIndex = 0
            };

            // Unit stays empty and Presence is Optional, as in every factory in this file.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type, data type and object type are Mandatory. Each uses the one-argument
            // constructor, so no alternative values are listed beside the defaults set above.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits and element counts are NotDefined for a plain Var entry; only the array
            // template further down makes them Mandatory.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is Mandatory but lists no accepted values, unlike the sub-index 1
            // and 128 templates, which enumerate them.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable is Mandatory while DefaultMapable is false; every template in this file
            // pairs the two the same way.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Template for sub-index 1 of 0x1F82, a read-write Unsigned8 variable. Its
        /// DefaultDefaultValue is empty rather than "0", and the accepted values are listed on the
        /// DefaultValueVariants line.
        /// </summary>
        private static ValidationObject MaximumCurrent()
        {
            var validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "MaximumCurrentText",
                Index = 0x1F82,
                SubIndex = 1
            };

            // Same Unit and Presence settings as sub-index 0.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Six accepted defaults: the empty string, or 4, 5, 6, 7 or 127. For example, a
            // default of 3 matches none of them, and neither do 0 or 1, which the sub-index 128
            // template does list. The empty string is passed as a Value<string> and the numbers as
            // Value<ulong>.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new Value<ulong>(4), new Value<ulong>(5), new Value<ulong>(6), new Value<ulong>(7), new Value<ulong>(127));
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Template for sub-index 128 of 0x1F82, a write-only (Wo) Unsigned8 variable with an empty
        /// default.
        /// </summary>
        private static ValidationObject ThermalExtentTCUR()
        {
            var validationObject = new ValidationObject 
            {
                DefaultAccessType = AccessTypes.Wo,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "ThermalExtentTCURText",
                Index = 0x1F82,
                SubIndex = 128
            };

            // Same Unit and Presence settings as the other 0x1F82 templates.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Eight accepted defaults: the empty string, 0, 1, 4, 5, 6, 7 and 127. This is the
            // sub-index 1 list plus 0 and 1, so a default of 1 matches here but not at 0x1F82
            // sub-index 1.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new Value<ulong>(0), new Value<ulong>(1), new Value<ulong>(4), new Value<ulong>(5), new Value<ulong>(6), new Value<ulong>(7), new Value<ulong>(127));
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Template for the 0x1F83 object itself, typed as Array rather than Var. Access type and
        /// data type default to None because they belong to the sub-entries, and min and max
        /// elements are both "4", which fixes the element count at four.
        /// </summary>
        private static ValidationObject CurrentLimitationsArray()
        {
            var validationObject = new ValidationObject 
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "4",
                DefaultMinElements = "4",
                DefaultParameterName = "CurrentLimitationsArrayText",
                Index = 0x1F83,
                SubIndex = 0
            };

            // Same Unit and Presence settings as the other templates.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access type and data type are NotDefined here, matching their None defaults. A
            // Mandatory rule on them would conflict with an array header that has no access or
            // data type of its own.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            // Here the limits and element counts are Mandatory, the reverse of the Var templates,
            // so the "4" counts above are part of what this template requires.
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
        /// Template for the count entry of the 0x1F83 array, a read-only Unsigned8 variable whose
        /// default is "0". It has the same address (0x1F83, sub-index 0) as the Array template
        /// above and differs from it in object type and attributes.
        /// </summary>
        private static ValidationObject CurrentLimitationsArrayNumber()
        {
            var validationObject = new ValidationObject 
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
                DefaultParameterName = "CurrentLimitationsArrayNumberText",
                Index = 0x1F83,
                SubIndex = 0
            };

            // Same Unit and Presence settings as the other templates.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            // Access, data and object type are Mandatory, just as at 0x1F82 sub-index 0, the
            // template this one matches attribute for attribute.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is Mandatory with no list, so "0" is the only default given here.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Template for sub-index 1 of 0x1F83, a read-write Unsigned8 variable. It shares the
        /// sub-index number of 0x1F82 sub-index 1 but not its value list.
        /// </summary>
        private static ValidationObject CurrentLimitationsArrayCurrent1()
        {
            var validationObject = new ValidationObject 
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "CurrentLimitationsArrayCurrent1Text",
                Index = 0x1F83,
                SubIndex = 1
            };

            // Same Unit and Presence settings as the other templates.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Three accepted defaults: the empty string, 0 or 1. For example, 4, which matches at
            // 0x1F82 sub-index 1, matches none of them here.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new Value<ulong>(0), new Value<ulong>(1));
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Template for sub-index 128 of 0x1F83, a write-only Unsigned8 variable with an empty
        /// default. It is the array counterpart of the 0x1F82 sub-index 128 template.
        /// </summary>
        private static ValidationObject ArrayThermalExtentTCUR1()
        {
            var validationObject = new ValidationObject 
            {
                DefaultAccessType = AccessTypes.Wo,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "ArrayThermalExtentTCUR1Text",
                Index = 0x1F83,
                SubIndex = 128
            };

            // Same Unit and Presence settings as the other templates.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Same three accepted defaults as 0x1F83 sub-index 1 (empty, 0 or 1). That is narrower
            // than the eight values of 0x1F82 sub-index 128, so 127 matches there but not here.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new Value<ulong>(0), new Value<ulong>(1));
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }
    }
}
