/*
 * Builds validation templates for six object dictionary entries: subindexes 5 to 8 of index 0x1A00
 * and subindexes 1 and 2 of index 0x1A01. Each private static method fills one ValidationObject
 * through an object initializer and returns it. That object pairs the default settings of an entry
 * with the variant rules that say which values may differ from those defaults. The methods share
 * no state and can be called in any order. Every entry is Optional, Unsigned32 and Var, with
 * read-write as its default access and no limits or element counts.
 */
#region library
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
#endregion library

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// The objects of the CiA 401 standard.
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        #region subindexes

        #region partial dPversion subindexes

        /// <summary>
        /// The supported CANOpen device profile version.
        /// </summary>
        private static ValidationObject DPversion()
        {
            // Each property is set inside one initializer, so the object is complete before it is
            // returned. Limits, element counts, parameter name and unit are empty strings, and
            // their variant rules are NotDefined. Access type, data type, object type, default
            // value and mapability get Mandatory rules. Only the access rule also lists values, Rw
            // and Ro, so read-only is accepted next to the read-write default. DataTypeVariants
            // and ObjectTypeVariants are built from the variant type alone.
            var validationObject = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Unsigned32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x0192",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "",
                    Index = 0x1A00,
                    SubIndex = 5,
                    Unit = "",
                    Presence = Presence.Optional,

                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                };

            // A new instance is built on every call, so a caller that changes the result leaves
            // later results unaffected.
            return validationObject;
        }


        /// <summary>
        /// The highest supported version number for transmission devices.
        /// </summary>
        private static ValidationObject DPversionTransmit()
        {
            // Same settings as DPversion: default value "0x0192", Unsigned32, default access Rw
            // with Rw or Ro allowed. Only SubIndex differs, at 6 instead of 5, so the two
            // templates stay separate entries under index 0x1A00.
            var validationObject = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Unsigned32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x0192",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "",
                    Index = 0x1A00,
                    SubIndex = 6,
                    Unit = "",
                    Presence = Presence.Optional,

                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                };

            // Returns a fresh template on each call, as in DPversion.
            return validationObject;
        }


        /// <summary>
        /// The highest supported version number for receiving devices.
        /// </summary>
        private static ValidationObject DPversionReceive()
        {
            // Only SubIndex changes, to 7. The default value, the access variants and the
            // NotDefined limit rules match the other 0x1A00 templates.
            var validationObject = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Unsigned32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x0192",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "",
                    Index = 0x1A00,
                    SubIndex = 7,
                    Unit = "",
                    Presence = Presence.Optional,

                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                };

            // Returns a fresh template, independent of any other call.
            return validationObject;
        }


        /// <summary>
        /// The device profile version entry at subindex 8.
        /// </summary>
        private static ValidationObject DPversionSubIndex8()
        {
            // Fourth template for index 0x1A00, at SubIndex 8. It copies the three before it field
            // for field apart from SubIndex, so a change to their shared settings has to be made
            // in all four methods.
            var validationObject = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Unsigned32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x0192",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "",
                    Index = 0x1A00,
                    SubIndex = 8,
                    Unit = "",
                    Presence = Presence.Optional,

                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                };

            // Returns a new instance, like the other 0x1A00 templates.
            return validationObject;
        }


        /// <summary>
        /// Vendor hardware-version.
        /// </summary>
        private static ValidationObject HWversion()
        {
            // First template for index 0x1A01, at SubIndex 1, with default value "0x0183". Unlike
            // the 0x1A00 templates, its DefaultValueVariants lists explicit values: a string Value
            // built from string.Empty and two ulong Values. The other variant rules keep the same
            // pattern as the 0x1A00 templates: Rw and Ro access, Mandatory data type and object
            // type rules, and NotDefined limits and element counts. The string value and the
            // numeric values are wrapped in separate Value instances, so one rule mixes both
            // kinds.
            var validationObject = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Unsigned32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x0183",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "",
                    Index = 0x1A01,
                    SubIndex = 1,
                    Unit = "",
                    Presence = Presence.Optional,

                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new Value<ulong>(0x64010110UL), new Value<ulong>(0x60000908UL)),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                };

            // Returns a fresh template for 0x1A01 subindex 1.
            return validationObject;
        }


        /// <summary>
        /// Vendor software-version.
        /// </summary>
        private static ValidationObject SWversion()
        {
            // Mirrors HWversion but uses SubIndex 2 and default value "0x0184". Its
            // DefaultValueVariants also holds one string Value and two ulong Values, but both
            // ulong constants differ from those in HWversion. A change to the shared fields needs
            // to be made in both methods.
            var validationObject = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Unsigned32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x0184",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "",
                    Index = 0x1A01,
                    SubIndex = 2,
                    Unit = "",
                    Presence = Presence.Optional,

                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new Value<ulong>(0x64010210UL), new Value<ulong>(0x60000A08UL)),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                };

            // Returns a new instance for 0x1A01 subindex 2, built the same way as the other five
            // templates.
            return validationObject;
        }

        #endregion

        #endregion
    }
}
