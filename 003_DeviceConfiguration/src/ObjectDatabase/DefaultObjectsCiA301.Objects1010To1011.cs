/*
 * Supplies default entry definitions for object dictionary indices 4112 and 4113 in the CiA301
 * partial class, with one private static factory for each entry or subentry. Each factory creates
 * a new ValidationObject and fills in its Default* fields: access type, data type, object type,
 * limits, element counts and parameter name. It then fills in the *Variants fields, which describe
 * the values a device description may use in place of those defaults. The methods read and write
 * no shared state, so they can be called in any order and every call returns an independent
 * instance.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using System.Collections.Generic;
    using GsdmlComposer.DeviceConfiguration.Enums;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using System.Diagnostics.Contracts;
    /// <summary>
    /// Default object entries based on CiA301 CANopen Object Dictionary Specification
    /// </summary>
    internal partial class DefaultObjectsCiA301 : GsdmlComposer.DeviceConfiguration.ObjectDatabase.IDefaultObjectDataBase
    {
        /// <summary>
        /// Builds subentry 4 of index 4112 as a read-write UNSIGNED32 variable. The access type may
        /// vary and the default value is limited to a short enumerated list. Limits and element
        /// counts are NotDefined, and the remaining properties keep the Mandatory variant type.
        /// </summary>
        private static ValidationObject CreateObject1010Sub4()
        {
            ValidationObject result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            // Empty strings in the default value, limit and element fields go with the NotDefined
            // and enumerated variants set below. A field has a real default only where a non-empty
            // string is given.
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "NodeGuard";
            result.Index = 4112; //0x1010
            result.SubIndex = 4;
            result.Unit = "";
            result.Presence = Presence.Optional;
            // The enumerated list holds the access types accepted for this subentry: Rw is the
            // default set above and Ro is the only alternative.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.EnumeratedValue, new AccessTypes[]{AccessTypes.Rw, AccessTypes.Ro});
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Accepted default values are the empty string or one of the unsigned numbers 0, 1, 2
            // and 3, so a default of 4 matches no listed entry. The string entry lets the default
            // stay empty, as DefaultDefaultValue is here.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.EnumeratedValue, new IValidate[]{new Value<string>(string.Empty), new Value<ulong>(0UL), new Value<ulong>(1UL), new Value<ulong>(2UL), new Value<ulong>(3UL)});
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
        /// <summary>
        /// Builds the header of index 4113 as an Array object rather than a variable. Here only the
        /// element count bounds carry values, and every variant uses the Mandatory type with no
        /// enumerated alternatives.
        /// </summary>
        private static ValidationObject CreateObject1011()
        {
            ValidationObject result = new ValidationObject();
            // Access type and data type are None for the array header, yet their variants below
            // are still Mandatory.
            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            // The element bounds of 1 and 127 equal the default low and high limits given to the
            // number-of-entries subentry built by CreateObject1011Sub0.
            result.DefaultMaxElements = "127";
            result.DefaultMinElements = "1";
            result.DefaultParameterName = "NodeGuard";
            result.Index = 4113; //0x1011
            // The array header shares index 4113 and subindex 0 with CreateObject1011Sub0. The two
            // differ in their object types, Array here and Var there.
            result.SubIndex = 00;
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
        /// Builds subindex 0 of index 4113, the read-only UNSIGNED8 count of entries. Its
        /// high-limit, low-limit and default-value variants each accept either an empty string or a
        /// number from a fixed range.
        /// </summary>
        private static ValidationObject CreateObject1011Sub0()
        {
            ValidationObject result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            // The default limits of 127 and 1 fall inside the ranges that the high and low limit
            // variants accept below.
            result.DefaultHighLimit = "127";
            result.DefaultLowLimit = "1";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "NrOfEntries";
            result.Index = 4113; //0x1011
            result.SubIndex = 00;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The high limit may be empty or a number in the range 0 to 127. For example, a high
            // limit of 200 matches neither entry.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.EnumeratedValue, new IValidate[]{new Value<string>(string.Empty), new RangedValue<ulong>(0, 127)});
            // The low-limit range starts at 1 rather than 0, so a value of 0 matches the
            // high-limit and default-value entries but not this one.
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.EnumeratedValue, new IValidate[]{new Value<string>(string.Empty), new RangedValue<ulong>(1, 127)});
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value uses the same range as the high limit, 0 to 127, and may also be
            // left empty.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.EnumeratedValue, new IValidate[]{new Value<string>(string.Empty), new RangedValue<ulong>(0, 127)});
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
        /// <summary>
        /// Builds subindex 1 of index 4113 as a read-write UNSIGNED32 variable. Apart from index,
        /// subindex and parameter name, it is set up the same way as CreateObject1010Sub4, with the
        /// same access and default-value variants.
        /// </summary>
        private static ValidationObject CreateObject1011Sub1()
        {
            ValidationObject result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "SaveAll";
            result.Index = 4113; //0x1011
            result.SubIndex = 1;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.EnumeratedValue, new AccessTypes[]{AccessTypes.Rw, AccessTypes.Ro});
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // This is the same enumerated default set as subentry 4 of index 4112: empty, or 0
            // through 3.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.EnumeratedValue, new IValidate[]{new Value<string>(string.Empty), new Value<ulong>(0UL), new Value<ulong>(1UL), new Value<ulong>(2UL), new Value<ulong>(3UL)});
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
        /// <summary>
        /// Builds subindex 2 of index 4113. It differs from CreateObject1011Sub1 only in its
        /// subindex, so keeping the two aligned means editing both factories when the allowed
        /// access types or default values change.
        /// </summary>
        private static ValidationObject CreateObject1011Sub2()
        {
            ValidationObject result = new ValidationObject();
            result.DefaultAccessType = AccessTypes.Rw;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "SaveAll";
            result.Index = 4113; //0x1011
            result.SubIndex = 2;
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.EnumeratedValue, new AccessTypes[]{AccessTypes.Rw, AccessTypes.Ro});
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Accepts an empty default or one of the numbers 0 to 3. Any other number, such as 5,
            // falls outside this list.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.EnumeratedValue, new IValidate[]{new Value<string>(string.Empty), new Value<ulong>(0UL), new Value<ulong>(1UL), new Value<ulong>(2UL), new Value<ulong>(3UL)});
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
    }
}
