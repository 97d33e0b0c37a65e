/*
 * Builds ValidationObject records, each giving the default attributes and the permitted variants
 * of one entry, identified by Index and SubIndex, at 0x6327, 0x6328 and 0x6400. Every factory
 * method here is private and static and creates a new object through an object initializer, so
 * calls share no state and each returned instance can be changed without touching the others. The
 * entries come in three shapes. The first is writable Unsigned32 Var entries defaulting to
 * 0x00000000. The second is Array headers whose access and data types are None. The third is
 * read-only Var entries of type Unsigned8 or Integer8.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using GsdmlComposer.DeviceConfiguration.Enums;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes the Unsigned32 Var at Index 0x6327, SubIndex 0x01, with read-write default
        /// access. Its access-type variant list holds Rw, Rww and Wo, so the default Rw is in the
        /// list and Ro is not.
        /// </summary>
        private static ValidationObject CrcVendorID()
        {
            // The high and low limit defaults are empty strings and their variants are NotDefined,
            // and the two agree. MapableVariants uses Definition with an empty bool array instead
            // of Mandatory, and the Array entries below differ on this point.
            var co = new ValidationObject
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
                DefaultParameterName = "CRC_VendorID",
                Index = 0x6327,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { }),
                
            };

            // Returns the object built just above. Nothing keeps a reference, so a second call
            // yields a separate instance with the same values.
            return co;
        }

        /// <summary>
        /// Describes the Array header at Index 0x6328, SubIndex 0x00, whose access and data types
        /// are both None. The element bounds are hex strings: 0x01 is 1 and 0x0A is 10.
        /// </summary>
        private static ValidationObject CrcVendorIDArray()
        {
            // Compared with the Var entries, the roles swap here. Access variants are NotDefined,
            // while the high and low limit variants are Mandatory, and MapableVariants is
            // Mandatory with no value list.
            var co = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0x01",
                DefaultMinElements = "0x0A",
                DefaultParameterName = "CRC_VendorID",
                Index = 0x6328,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };

            // Hands back the freshly built header description, with no caching.
            return co;
        }

        /// <summary>
        /// Describes a read-only Unsigned8 Var that has the same Index 0x6328 and SubIndex 0x00 as
        /// the array header above. Its parameter name covers subindices 001h to 00Ah, which is ten
        /// entries.
        /// </summary>
        private static ValidationObject CrcVendorIDArrayProduct()
        {
            // The default value variant carries one RangedValue<ulong> from 0 to 254. An Unsigned8
            // spans 0 to 255, so the range leaves out only 255. For example, a default of 0xFE
            // (254) lies inside the range and 0xFF (255) lies outside it.
            var co = new ValidationObject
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
                DefaultParameterName = "Subindex 001h to 00Ah: Sequence of supported Vendor-IDs",
                Index = 0x6328,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };

            // Returns the new instance. The range object inside it was also created in this call,
            // so no two results share it.
            return co;
        }
    


        /// <summary>
        /// Describes the Unsigned32 Var at Index 0x6328, SubIndex 0x01. Its values match
        /// CrcVendorID field for field except for the index, the subindex and the parameter name
        /// CRC_ProductCode.
        /// </summary>
        private static ValidationObject CrcProductCode()
        {
            // DefaultValueVariants is Mandatory with no RangedValue list, so the 0x00000000
            // default carries no numeric range here, unlike the Unsigned8 entries. Its access
            // variants again list Rw, Rww and Wo.
            var co = new ValidationObject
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
                DefaultParameterName = "CRC_ProductCode",
                Index = 0x6328,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { }),

            };

            // Returns the freshly created description for 0x6328 SubIndex 0x01.
            return co;
        }

        /// <summary>
        /// Describes the Array header at Index 0x6400, SubIndex 0x00. It has the same variant
        /// pattern and the same 0x01 and 0x0A element strings as the header at 0x6328, and only the
        /// index differs.
        /// </summary>
        private static ValidationObject CrcProductCodeArray()
        {
            // Access and data types are None, so the only typed default is ObjectTypes.Array. The
            // limit, element-count, default-value and mapable variants are all Mandatory without
            // value lists.
            var co = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0x01",
                DefaultMinElements = "0x0A",
                DefaultParameterName = "CRC_ProductCode",
                Index = 0x6400,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),

            };

            // Returns a new header description each time it is called.
            return co;
        }

        /// <summary>
        /// Describes a read-only Unsigned8 Var at Index 0x6400, SubIndex 0x00. It reuses the
        /// parameter name text and the 0 to 254 default-value range of the entry at 0x6328.
        /// </summary>
        private static ValidationObject CrcProductCodeArrayProduct()
        {
            // Access, data-type and object-type variants are Mandatory with no list, so Ro is
            // stated only as the default and not as an enumerated choice.
            var co = new ValidationObject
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
                DefaultParameterName = "Subindex 001h to 00Ah: Sequence of supported Vendor-IDs",
                Index = 0x6400,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
            // Returns the new description together with its own RangedValue instance.
            return co;
        }

        /// <summary>
        /// Describes the Integer8 Var at Index 0x6400, SubIndex 0x01. It is the only entry here
        /// with a signed data type.
        /// </summary>
        private static ValidationObject Index6400SubIndex1()
        {
            // The access variant list holds Ro and Rwr. DefaultValueVariants is NotDefined and the
            // default value is an empty string, so this entry gives no default at all, unlike the
            // 0x00000000 of the Unsigned32 entries.
            var co = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Integer8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Subindex 001h",
                Index = 0x6400,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Ro, AccessTypes.Rwr }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { }),
            };

            // Returns the freshly built Integer8 description.
            return co;
        }
    }
}
