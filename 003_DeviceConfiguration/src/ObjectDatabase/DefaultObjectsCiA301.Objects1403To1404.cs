/*
 * Builds the default validation descriptions for object-dictionary entries at index 5123 (0x1403,
 * sub-indices 4 and 5) and index 5124 (0x1404, the record itself plus sub-indices 0 to 2) as part
 * of the partial DefaultObjectsCiA301 class. Each private static factory fills one
 * ValidationObject entirely in an object initializer and returns it unchanged. The initializer
 * pairs a Default* value with a matching *Variants object for access type, data type, object type,
 * limits, element counts, default value and mapping. The factories share no state and need no call
 * order, so any one can be called alone. The record factory for 5124 and its sub-index 0 factory
 * share the same 2-to-5 span.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes index 5123 sub-index 4 as an optional Unsigned8 Var whose default access is
        /// Rw. Its access variants name Rw, Ro and Const. Its limit, element-count and
        /// default-value variants are all built with NotDefined, so no ranged value is attached to
        /// any of them.
        /// </summary>
        private static ValidationObject CreateValidationObject_1403_04()
        {
            // The parameter name is taken from StringConstants exactly as referenced. The default
            // value and both limits are given as strings, like every other factory here, even
            // though the data type is numeric.
            ValidationObject retVal = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = null,
                DefaultMinElements = null,
                DefaultParameterName = StringConstants.Obj1482_00SnmxAutomaticAddressConfiguration,
                Index = 5123,
                SubIndex = 4,
                Unit = null,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };

            // A new instance is built on every call, so a caller that edits the returned object
            // does not change what the next call produces.
            return retVal;
        }

        /// <summary>
        /// Describes index 5123 sub-index 5 as an optional Unsigned16 Var with default "0" and null
        /// limits. Unlike sub-index 4, its DefaultValueVariants is Mandatory. Its access variants
        /// are built with Mandatory alone, with no explicit list of access types.
        /// </summary>
        private static ValidationObject CreateValidationObject_1403_05()
        {
            // Only the default value gets a Mandatory ranged variant here, and it carries no
            // ranged value. The high, low and element-count variants stay NotDefined, matching the
            // null limits above.
            ValidationObject retVal = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = null,
                DefaultLowLimit = null,
                DefaultMapable = false,
                DefaultMaxElements = null,
                DefaultMinElements = null,
                DefaultParameterName = StringConstants.Obj1018_00IpChecksumSupported,
                Index = 5123,
                SubIndex = 5,
                Unit = null,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            
            // Returned as built; no post-processing is applied after the initializer.
            return retVal;
        }

        /// <summary>
        /// Describes index 5124 itself as a Record, so access type and data type default to None
        /// and the default value is null. DefaultMinElements "2" and DefaultMaxElements "5" give
        /// the same 2-to-5 span that reappears as the ranged value on sub-index 0 below.
        /// </summary>
        private static ValidationObject CreateValidationObject_1404()
        {
            // AccessTypeVariants is the only variant built with NotDefined, in line with the None
            // default access type. Every limit, element-count and default-value variant is
            // Mandatory, though none of them carries a ranged value here.
            ValidationObject retVal = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.None,
                    DefaultDataType = DataTypes.None,
                    DefaultObjectType = ObjectTypes.Record,
                    DefaultDefaultValue = null,
                    DefaultHighLimit = null,
                    DefaultLowLimit = null,
                    DefaultMapable = false,
                    DefaultMaxElements = "5",
                    DefaultMinElements = "2",
                    DefaultParameterName = StringConstants.NumberOfRealTimePorts,
                    Index = 5124,
                    SubIndex = 0,
                    Unit = null,
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };

            // Same fresh-instance behaviour as the other factories.
            return retVal;
        }

        /// <summary>
        /// Uses the same Index 5124 and SubIndex 0 as the record factory above, but describes a
        /// read-only Unsigned8 Var rather than the record. The two objects are told apart by their
        /// object type and the fields that follow from it.
        /// </summary>
        private static ValidationObject CreateValidationObject_1404_00()
        {
            // Limits come from StringConstants.MaxPortNumber and MinPortNumber, and the default
            // value is "2". The high-limit, low-limit and default-value variants each carry a
            // ulong range of 2 to 5. Worked example: the default 2 sits on the lower bound, 5 is
            // the highest accepted value, and 6 lies outside the range.
            ValidationObject retVal = new ValidationObject
                {
                    DefaultAccessType = AccessTypes.Ro,
                    DefaultDataType = DataTypes.Unsigned8,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "2",
                    DefaultHighLimit = StringConstants.MaxPortNumber,
                    DefaultLowLimit = StringConstants.MinPortNumber,
                    DefaultMapable = false,
                    DefaultMaxElements = null,
                    DefaultMinElements = null,
                    DefaultParameterName = StringConstants.IdentityObjectNumberOfDiagnosticObjects,
                    Index = 5124,
                    SubIndex = 0,
                    Unit = null,
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                        new Value<string>(string.Empty),
                        new RangedValue<ulong>(2, 5)),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                        new Value<string>(string.Empty),
                        new RangedValue<ulong>(2, 5)),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                        new RangedValue<ulong>(2, 5)),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };

            // Returned as built, with no further checks applied here.
            return retVal;
        }

        /// <summary>
        /// Describes index 5124 sub-index 1 as an optional Unsigned32 Var with default "1" and
        /// limits "1" and "4294967295". Its access variants list Rw and Ro, and its high, low and
        /// default variants are all Mandatory.
        /// </summary>
        private static ValidationObject CreateValidationObject_1404_01()
        {
            // Each ranged variant spans 1 to 0xFFFFFFFF. 0xFFFFFFFF equals 4294967295, the
            // DefaultHighLimit string and the largest Unsigned32 value. So the low limit and
            // default sit at the bottom of the range and the high limit at the top, and 0 falls
            // outside it.
            ValidationObject retVal = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "1",
                DefaultHighLimit = "4294967295",
                DefaultLowLimit = "1",
                DefaultMapable = false,
                DefaultMaxElements = null,
                DefaultMinElements = null,
                DefaultParameterName = StringConstants.Obj1480_00SnmxSubnetMask,
                Index = 5124,
                SubIndex = 1,
                Unit = null,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,
                                                                    AccessTypes.Rw,
                                                                    AccessTypes.Ro),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                                                            new Value<string>(string.Empty),
                                                            new RangedValue<ulong>(1, 0xFFFFFFFF)),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                                                           new Value<string>(string.Empty),
                                                           new RangedValue<ulong>(1, 0xFFFFFFFF)),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                                                               new Value<string>(string.Empty),
                                                               new RangedValue<ulong>(1, 0xFFFFFFFF)),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };

            // Returned as built; callers receive their own copy on each call.
            return retVal;
        }

        /// <summary>
        /// Describes index 5124 sub-index 2 as an optional Unsigned8 Var with default "0" and null
        /// limits. Its access variants list Ro then Rw. Unlike sub-index 1, every ranged variant,
        /// including the default value, is NotDefined.
        /// </summary>
        private static ValidationObject CreateValidationObject_1404_02()
        {
            // Only the access, data-type, object-type and mapping variants are Mandatory here; no
            // ranged value is attached anywhere. This leaves the default "0" without a range in
            // the variants.
            ValidationObject retVal = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = null,
                DefaultLowLimit = null,
                DefaultMapable = false,
                DefaultMaxElements = null,
                DefaultMinElements = null,
                DefaultParameterName = StringConstants.Obj1481_00SnmxManagerIp,
                Index = 5124,
                SubIndex = 2,
                Unit = null,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,
                                                                    AccessTypes.Ro,
                                                                    AccessTypes.Rw),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };

            // Returned as built, like every factory in this part of the class.
            return retVal;
        }
    }
}
