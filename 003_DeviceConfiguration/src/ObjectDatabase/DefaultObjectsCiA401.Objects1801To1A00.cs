/*
 * Supplies default validation entries for sub-entries of dictionary indexes 0x1801, 0x1802, 0x1803
 * and 0x1A00 as part of the partial class DefaultObjectsCiA401. Each private static factory builds
 * and returns a new ValidationObject. The object pairs expected default attributes (access type,
 * data type, object type, default value, parameter name) with per-attribute ValueVariants or
 * RangedValueVariants rules that mark each attribute Mandatory or NotDefined. The factories take
 * no arguments and share no state, so they can be called in any order and any number of times. All
 * seven entries are Presence.Optional, allow access type Ro or Rw, and leave unit, limits and
 * element counts as empty strings.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Builds the entry for index 0x1801, subindex 0x02, typed as an Unsigned8 variable. Its
        /// default is the hex string 0xFC, which is 15 × 16 + 12 = 252 and fits the Unsigned8 range
        /// of 0 to 255.
        /// </summary>
        private static ValidationObject Object_0x1801_s2()
        {
            // The empty strings for the high and low limits and the max and min element counts go
            // together with RangedValueVariants of type NotDefined for those same four attributes.
            // DefaultValueVariants is Mandatory, so the default value is the only ranged attribute
            // this entry marks as such. The default access type Rw is one of the two access types
            // listed in AccessTypeVariants.
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0xFC",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Producer Heartbeat Time SubIndex 002",
                Index = 0x1801,
                SubIndex = 0x02,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Ro, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            // Each call returns a freshly constructed object with its own variant instances and
            // its own access-type array. A caller that changes the returned object therefore does
            // not affect the result of later calls.
            return result;
        }
        /// <summary>
        /// Matches the 0x1801 factory except for Index, which is 0x1802. The DefaultParameterName
        /// text is identical across all three 0x180x factories, so Index and SubIndex are the only
        /// fields that tell these entries apart.
        /// </summary>
        private static ValidationObject Object_0x1802_s2()
        {
            // DataTypeVariants, ObjectTypeVariants and MapableVariants are built from the variant
            // type alone, with no list of allowed values. AccessTypeVariants is different: it also
            // passes an array holding Ro and Rw.
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0xFC",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Producer Heartbeat Time SubIndex 002",
                Index = 0x1802,
                SubIndex = 0x02,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Ro, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return result;
        }
        /// <summary>
        /// This is the third copy of the same pattern, here for index 0x1803. Each factory sets
        /// every field on its own, so changing a shared setting, such as the 0xFC default or the
        /// allowed access types, means editing all three 0x180x factories to keep them alike.
        /// </summary>
        private static ValidationObject Object_0x1803_s2()
        {
            // DefaultMapable is false and MapableVariants is Mandatory, so the mapping flag is
            // marked Mandatory with false as its default value. Because DefaultObjectType is Var
            // and ObjectTypeVariants is Mandatory, the object type is likewise a marked attribute
            // rather than left NotDefined.
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0xFC",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Producer Heartbeat Time SubIndex 002",
                Index = 0x1803,
                SubIndex = 0x02,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Ro, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return result;
        }
        /// <summary>
        /// Builds the entry for index 0x1A00, subindex 0x01, typed as an Unsigned32 variable. Its
        /// default 0x00000000 is written with eight hex digits, matching the 32-bit width of the
        /// data type, and its value is 0.
        /// </summary>
        private static ValidationObject Object_0x1A00_s1()
        {
            // The allowed access types are again Rw and Ro, the same two as for the 0x180x entries
            // but listed in the opposite order, with Rw once more the default. DefaultMapable is
            // false here as well, with MapableVariants Mandatory.
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00000000",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Map of object 0x6800 SubIndex 001",
                Index = 0x1A00,
                SubIndex = 0x01,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return result;
        }
        /// <summary>
        /// Differs from the subindex 0x01 factory only in SubIndex, which is 0x02. The
        /// DefaultParameterName string is the same for all four 0x1A00 entries, so SubIndex alone
        /// distinguishes them.
        /// </summary>
        private static ValidationObject Object_0x1A00_s2()
        {
            // The data type, default value, access rules and variant types are copied unchanged
            // from subindex 0x01. A change to one 0x1A00 factory has to be repeated in the other
            // three to keep them alike.
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00000000",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Map of object 0x6800 SubIndex 001",
                Index = 0x1A00,
                SubIndex = 0x02,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return result;
        }
        /// <summary>
        /// Subindex 0x03 of index 0x1A00. It is otherwise identical to the entries for subindices
        /// 0x01 and 0x02, including the Unsigned32 type and the 0x00000000 default.
        /// </summary>
        private static ValidationObject Object_0x1A00_s3()
        {
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00000000",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Map of object 0x6800 SubIndex 001",
                Index = 0x1A00,
                SubIndex = 0x03,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return result;
        }
        /// <summary>
        /// Subindex 0x04 is the highest 0x1A00 subindex this file defines. Another subindex would
        /// need its own factory built the same way, with its own SubIndex value.
        /// </summary>
        private static ValidationObject Object_0x1A00_s4()
        {
            ValidationObject result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00000000",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Map of object 0x6800 SubIndex 001",
                Index = 0x1A00,
                SubIndex = 0x04,

                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            // Returns the new object directly. Nothing is stored on the class, so repeated calls
            // build separate but equal entries.
            return result;
        }
    }
}
