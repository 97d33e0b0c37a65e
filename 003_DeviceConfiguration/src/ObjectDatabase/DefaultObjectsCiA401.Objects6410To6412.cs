/*
 * Builds the validation descriptors for object dictionary entries 0x6410 to 0x6412 as static
 * factory methods of the partial DefaultObjectsCiA401 class. Each method fills one
 * ValidationObject with an object initializer and returns it. The descriptor pairs default field
 * values with variant rules that state, per field, whether it is Mandatory, NotDefined, Limited to
 * listed values or ranges, or given by Definition. For 0x6411 and 0x6412 there are three records
 * each: an Array header, a read-only Unsigned8 count at subindex 0x00, and the element at subindex
 * 0x01. For 0x6410 there is only the subindex 0x01 entry.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        #region Object6410

        /// <summary>
        /// Describes subindex 0x01 of 0x6410 as an Integer8 Var with default access Rww and default
        /// value "0", not mappable by default. Access may vary only within Wo and Rww, and the
        /// listed set includes the default Rww. High and low limits are NotDefined, so no range is
        /// attached to them. Mapability uses the Definition kind with an empty bool array, which
        /// 0x6412_1 also does and 0x6411_1 does not.
        /// </summary>
        static ValidationObject ValidationObject0x6410_1()
        {
            // Each call builds a new ValidationObject and new variant objects, so changing a
            // returned instance does not carry into later calls.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rww,
                DefaultDataType = DataTypes.Integer8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Read input 8 bit",
                Index = 0x6410,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Limited, new[]{ AccessTypes.Wo, AccessTypes.Rww }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]),
            };
        }
        #endregion

        #region Object6411

        /// <summary>
        /// Describes the Array header of 0x6411. Access and data type are None and
        /// AccessTypeVariants is NotDefined, so the header itself carries no access rule. Max and
        /// min elements are both "0xFE", which is 254, so the element count has a single fixed
        /// value. Unlike the element records, high and low limits are Mandatory here.
        /// </summary>
        static ValidationObject ValidationObject0x6411()
        {
            // This record and ValidationObject0x6411_0 share Index 0x6411 and SubIndex 0x00. They
            // differ in DefaultObjectType (Array here, Var there) and in access and data type.
            // Anything that looks them up by index and subindex alone gets two matches.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFE",
                DefaultMinElements = "0xFE",
                DefaultParameterName = "Read Input 8 Bit",
                Index = 0x6411,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Describes the count entry at subindex 0x00 of 0x6411 as a read-only Unsigned8 Var with
        /// an empty default value. The default value may vary only within
        /// RangedValue&lt;UInt64&gt;(0x00, 0xFE). For example, 0x10 (16) lies inside the range and
        /// 0xFF (255) lies outside it. The upper bound 0xFE matches the "0xFE" max and min elements
        /// of the Array header.
        /// </summary>
        static ValidationObject ValidationObject0x6411_0()
        {
            // The range is typed UInt64 even though the data type is Unsigned8. The bounds 0x00
            // and 0xFE both fit Unsigned8, so the wider type does not widen the accepted range.
            return new ValidationObject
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
                DefaultParameterName = "Nr of supp Output Modules.",
                Index = 0x6411,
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
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Limited, new IValidate[] {new RangedValue<UInt64>(0x00, 0xFE)}),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Describes subindex 0x01 of 0x6411 as an Integer16 Var with default access Rww and
        /// default value "0x00". It is the only element record here with DefaultMapable set to
        /// true. Its MapableVariants is Mandatory, not the Definition kind used for the 0x6410 and
        /// 0x6412 elements. Access is Limited to Wo and Rww as for the other element entries.
        /// </summary>
        static ValidationObject ValidationObject0x6411_1()
        {
            // Limits stay NotDefined and the default value is Mandatory, so only the access type
            // is open to a listed choice.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rww,
                DefaultDataType = DataTypes.Integer16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = true,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Read input bit 0..7",
                Index = 0x6411,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Limited, new[] { AccessTypes.Wo, AccessTypes.Rww }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
        #endregion

        #region Object6412

        /// <summary>
        /// Describes the Array header of 0x6412 with the same shape as the 0x6411 header. Access
        /// and data type are None and the element count is fixed at "0xFE" (254) for both max and
        /// min. Only Index and DefaultParameterName differ from ValidationObject0x6411.
        /// </summary>
        static ValidationObject ValidationObject0x6412()
        {
            // Like the 0x6411 header, this record shares Index 0x6412 and SubIndex 0x00 with
            // ValidationObject0x6412_0. The two are told apart by DefaultObjectType Array versus
            // Var.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "0xFE",
                DefaultMinElements = "0xFE",
                DefaultParameterName = "Read Input Bit 0 - 999 1)",
                Index = 0x6412,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Describes the count entry at subindex 0x00 of 0x6412, identical to
        /// ValidationObject0x6411_0 apart from Index. It is a read-only Unsigned8 whose default
        /// value is Limited to 0x00 through 0xFE (0 to 254).
        /// </summary>
        static ValidationObject ValidationObject0x6412_0()
        {
            // DefaultDefaultValue is empty while DefaultValueVariants carries a range. The range
            // describes which values are accepted, not a default that is filled in.
            return new ValidationObject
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
                DefaultParameterName = "Nr of supp Output Modules.",
                Index = 0x6412,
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
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Limited, new IValidate[] { new RangedValue<UInt64>(0x00, 0xFE) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Describes subindex 0x01 of 0x6412 as an Integer32 Var with default access Rww, default
        /// value "0x00" and default mapability false. SubIndex is written 0x1, which is the same
        /// value as 0x01 in the other records. Mapability uses the Definition kind with an empty
        /// bool array, as in ValidationObject0x6410_1.
        /// </summary>
        static ValidationObject ValidationObject0x6412_1()
        {
            // Access stays Limited to Wo and Rww, with the default Rww among them, matching the
            // other two element records.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rww,
                DefaultDataType = DataTypes.Integer32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Read input bit 0..31",
                Index = 0x6412,
                SubIndex = 0x1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Limited, new[] { AccessTypes.Wo, AccessTypes.Rww }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
        }
        #endregion

    }
}
