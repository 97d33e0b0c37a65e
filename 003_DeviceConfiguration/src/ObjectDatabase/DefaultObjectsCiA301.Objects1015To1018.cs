/*
 * Builds the default validation descriptions for CiA-301 entries 0x1015 to 0x1018, including the
 * array at 0x1016 and its subentries 0 and 1. Each static factory fills one ValidationObject with
 * an index and subindex and with preset attribute values. It also tags each attribute with a
 * ValueVariantType such as Mandatory, NotDefined or Definition. Some tags also carry a list of
 * IValidate alternatives, and an attribute's value is meant to match one of them. The factories
 * take no arguments and return a ValidationObject, which matches the Func<ValidationObject> type
 * stored in the class's provider dictionary. Every call builds a new object, so callers never
 * share an instance.
 */
using System;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;


namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes entry 0x1015 as a readable and writable Unsigned16 variable. A default value
        /// is mandatory, while high limit, low limit and element counts are marked NotDefined,
        /// because a plain variable has no element count.
        /// </summary>
        static ValidationObject CreateObject1015()
        {
            // Empty strings here mean that no preset value is given for that attribute; only the
            // variant tags decide what must be supplied.
            var _res = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "",
                Index = 0x1015,
                SubIndex = 0,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                Presence = Presence.Optional,
                Unit = ""
            };

            // The object is returned without further setup, so every property a validator reads
            // has to be set in the initializer above.
            return _res;
        }
        /// <summary>
        /// Describes the header of the array at 0x1016. Access and data type are None, and the
        /// access type is tagged NotDefined because the header itself carries no access type. The
        /// element count defaults to exactly one, from "1" for both minimum and maximum.
        /// </summary>
        static ValidationObject CreateObject1016()
        {
            // Unlike 0x1015, high limit, low limit and both element counts are Mandatory here, but
            // they are given without any list of alternatives.
            var _res = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "1",
                DefaultMinElements = "1",
                DefaultParameterName = "",
                Index = 0x1016,
                SubIndex = 0,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                Presence = Presence.Optional,
                Unit = ""
            };

            return _res;
        }
        /// <summary>
        /// Describes subentry 0 of 0x1016, a read-only Unsigned8 whose default of "1" matches the
        /// one-element default of the array header. It has the same Index and SubIndex as
        /// CreateObject1016, so the two are told apart only by which factory is called.
        /// </summary>
        static ValidationObject CreateObject1016Sub0()
        {
            // The default value must fall in 0x01 to 0x7f (1 to 127), with no empty-string option.
            // The limits may be an empty string or a value in that same range, so "0x05" matches
            // the range and "0x80" (128) matches neither alternative.
            var _res = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "1",
                DefaultHighLimit = "",
                DefaultLowLimit = "1",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "",
                Index = 0x1016,
                SubIndex = 0,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(0x01, 0x7f) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(0x01, 0x7f) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0x01, 0x7f) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                Presence = Presence.Optional,
                Unit = ""
            };

            // The preset low limit of "1" lies inside the range allowed for the limits, so the
            // defaults satisfy the object's own rules.
            return _res;
        }
        /// <summary>
        /// Describes subentry 1 of 0x1016, a readable and writable Unsigned32 whose default is
        /// zero, written as the eight-digit hex string "0x00000000".
        /// </summary>
        static ValidationObject CreateObject1016Sub1()
        {
            // Either limit may be left empty or set from 0x00000000 to 0x007fffff (0 to 8388607).
            // The default value is Mandatory but has no range list, so it is not tied to that
            // range the way subentry 0's default is.
            var _res = new ValidationObject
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
                DefaultParameterName = "",
                Index = 0x1016,
                SubIndex = 0x01,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(0x00000000, 0x007fffff) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(0x00000000, 0x007fffff) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                Presence = Presence.Optional,
                Unit = ""
            };

            // As in the other factories, the caller owns the returned object and may change it
            // without affecting later calls.
            return _res;
        }
        /// <summary>
        /// Describes entry 0x1017 as a readable and writable Unsigned16 variable. Its limits and
        /// element counts are NotDefined, like 0x1015.
        /// </summary>
        static ValidationObject CreateObject1017()
        {
            // This is the only factory in this group that sets a non-empty Unit; the string is
            // stored as given.
            var _res = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0x00000000",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "",
                Index = 0x1017,
                SubIndex = 0,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                Presence = Presence.Optional,
                Unit = "µm"
            };

            // The returned object differs from CreateObject1015's only in index, default value and
            // unit.
            return _res;
        }
        /// <summary>
        /// Describes entry 0x1018 as a record with one to four elements by default. It is the only
        /// entry in this group whose Presence is Mandatory rather than Optional.
        /// </summary>
        static ValidationObject CreateObject1018()
        {
            // The parameter name contains a "{0}" composite format item, so a caller can insert a
            // value into it with string.Format. The object type is tagged Definition with an empty
            // list of ObjectTypes alternatives, unlike the other factories, which tag it
            // Mandatory.
            var _res = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "4",
                DefaultMinElements = "1",
                DefaultParameterName = "TimeStamp Object {0}",
                Index = 0x1018,
                SubIndex = 0,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Definition, new ObjectTypes[0]),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
                Presence = Presence.Mandatory,
                Unit = ""
            };

            // Access and data type are None but still tagged Mandatory here, which differs from
            // the 0x1016 header, where the access type is tagged NotDefined.
            return _res;
        }
    }
}
