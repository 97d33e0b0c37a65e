/*
 * Supplies default validation templates for the object-dictionary entries at indexes 6401h, 6402h
 * and 6403h, each as a private static property of this partial class. Every property builds a
 * ValidationObject that pairs default attribute values (object type, access, data type, limits,
 * element counts, name, presence) with variant rules marking each attribute as Mandatory,
 * NotDefined, Definition or limited to listed values. Each index has an Array header at sub-index
 * 0. For 6401h and 6402h there is also a Var template at that same sub-index describing an
 * Unsigned8 count, plus a Var template at sub-index 1 for a signed value. The properties share no
 * state and can be read in any order.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        /// <summary>
        /// Object 6401h, array
        /// </summary>
        private static ValidationObject Object6401 //6401h
        {
            // The getter builds a new ValidationObject on every read, so a caller that changes the
            // returned template does not affect what later reads return.
            get
            {
                // The base is one below the target, so Index = 0x6400 + 1 gives 0x6401 (25601
                // decimal).
                const uint index = 0x6400;
                // Describes the array header itself: Array object type with AccessTypes.None and
                // DataTypes.None, and AccessTypeVariants NotDefined, so no access type is expected
                // here. The data type, object type, limits, element counts, default value and
                // mapability variants are all Mandatory. It shares Index 0x6401 and SubIndex 0
                // with TPDO1MapParamObject and differs from it in DefaultObjectType (Array versus
                // Var).
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 0,
                    DefaultObjectType = ObjectTypes.Array,
                    DefaultAccessType = AccessTypes.None,
                    DefaultDataType = DataTypes.None,
                    DefaultDefaultValue = "",
                    DefaultMapable = false,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "0x34",
                    DefaultMinElements = "0x00D2",
                    DefaultParameterName = "Object6401",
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
            }
        }

        /// <summary>
        /// Object 6401h, sub-index 0
        /// </summary>
        private static ValidationObject TPDO1MapParamObject //6401h
        {
            // Like every getter in this class, it creates a fresh template on each read.
            get
            {
                // Same base as Object6401, so 0x6400 + 1 again yields 0x6401.
                const uint index = 0x6400;
                // Var entry at sub-index 0 of 0x6401: a read-only Unsigned8 named "Number of
                // mapped objects" that is not mappable by default. High and low limit variants are
                // NotDefined, so no limits are expected. DefaultValueVariants is Mandatory and
                // carries the single RangedValue<ulong>(0, 254), which restricts the default value
                // to that range.
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 0,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultAccessType = AccessTypes.Ro,
                    DefaultDataType = DataTypes.Unsigned8,
                    DefaultDefaultValue = "",
                    DefaultMapable = false,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "Number of mapped objects",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new[]{new RangedValue<ulong>(0, 254)}),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// Object 6401h, sub-index 1
        /// </summary>
        private static ValidationObject TPDO1MapParam1Object //6401h
        {
            // It returns a new instance per read, as the other getters do.
            get
            {
                // Same base as the two templates above; 0x6400 + 1 = 0x6401, paired here with
                // SubIndex 1 instead of 0.
                const uint index = 0x6400;
                // Entry at sub-index 1 of 0x6401: an Integer16 that is mappable by default
                // (DefaultMapable true). AccessTypeVariants is Mandatory and lists Ro and Rwr, and
                // the default access type is Ro, one of the two. DefaultValueVariants is
                // NotDefined, unlike the count at sub-index 0, so no default-value range applies
                // to this entry.
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 1,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultAccessType = AccessTypes.Ro,
                    DefaultDataType = DataTypes.Integer16,
                    DefaultDefaultValue = "",
                    DefaultMapable = true,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "First Sub-Object",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Ro, AccessTypes.Rwr }),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// Object 6402h, array
        /// </summary>
        private static ValidationObject TPDO3MapParamObject //6402h
        {
            // Each read yields a separate ValidationObject.
            get
            {
                // The base moves up by one relative to the 6401h templates: 0x6401 + 1 = 0x6402.
                const uint index = 0x6401;
                // Array header for 0x6402. It carries the same attribute values and variant rules
                // as Object6401 and Object6403 except for Index and the parameter name
                // "TPDO3MapParam". Any change to the header rules has to be repeated in all three
                // headers to keep them consistent.
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 0,
                    DefaultObjectType = ObjectTypes.Array,
                    DefaultAccessType = AccessTypes.None,
                    DefaultDataType = DataTypes.None,
                    DefaultDefaultValue = "",
                    DefaultMapable = false,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "0x34",
                    DefaultMinElements = "0x00D2",
                    DefaultParameterName = "TPDO3MapParam",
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
            }
        }

        /// <summary>
        /// Var counterpart to TPDO3MapParamObject at the same Index 0x6402 and SubIndex 0. It
        /// differs from that template in DefaultObjectType.
        /// </summary>
        private static ValidationObject TPDO3MapParam1Object //6402h
        {
            // A fresh template is built on each read.
            get
            {
                // 0x6401 + 1 gives 0x6402, matching the array header for this index.
                const uint index = 0x6401;
                // Same shape as TPDO1MapParamObject, shifted to 0x6402. It is a read-only
                // Unsigned8 count whose default value is limited by the single range 0 to 254, and
                // whose high and low limit variants are NotDefined.
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 0,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultAccessType = AccessTypes.Ro,
                    DefaultDataType = DataTypes.Unsigned8,
                    DefaultDefaultValue = "",
                    DefaultMapable = false,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "Number of mapped objects",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new[]{new RangedValue<ulong>(0, 254)}),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// Sub-index 1 entry of 0x6402, the sub-object that follows the count template.
        /// </summary>
        private static ValidationObject TPDO3MapParam1SubObject //6402h
        {
            // A new instance is returned on every read.
            get
            {
                // 0x6401 + 1 = 0x6402, combined with SubIndex 1 below.
                const uint index = 0x6401;
                // Differs from TPDO1MapParam1Object in three ways. Its data type is Integer32,
                // DefaultMapable is false, and MapableVariants uses the Definition variant type
                // with an empty bool array instead of Mandatory. The access variants still list Ro
                // and Rwr, and the default access type is still Ro.
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 1,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultAccessType = AccessTypes.Ro,
                    DefaultDataType = DataTypes.Integer32,
                    DefaultDefaultValue = "",
                    DefaultMapable = false,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "Sub-Object 1",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Ro, AccessTypes.Rwr }),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
                };
            }
        }

        /// <summary>
        /// Object 6403h, array
        /// </summary>
        private static ValidationObject Object6403 //6403h
        {
            // Returns a new ValidationObject per read, like the getters above.
            get
            {
                // 0x6402 + 1 = 0x6403.
                const uint index = 0x6402;
                // Array header for 0x6403. It has the same attribute values and variant rules as
                // the headers for 6401h and 6402h, including AccessTypeVariants NotDefined and the
                // same element-count defaults, and differs only in Index and the parameter name
                // "Object6403".
                return new ValidationObject
                {
                    Index = index + 1,
                    SubIndex = 0,
                    DefaultObjectType = ObjectTypes.Array,
                    DefaultAccessType = AccessTypes.None,
                    DefaultDataType = DataTypes.None,
                    DefaultDefaultValue = "",
                    DefaultMapable = false,
                    Unit = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMaxElements = "0x34",
                    DefaultMinElements = "0x00D2",
                    DefaultParameterName = "Object6403",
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
            }
        }
    }
}
