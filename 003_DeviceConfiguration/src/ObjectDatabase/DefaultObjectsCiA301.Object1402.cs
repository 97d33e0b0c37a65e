/*
 * Builds validation templates for object index 5122, which is 0x1402 in hexadecimal and matches
 * the method names: one Record-type entry and five Var-type entries for subindexes 0 to 4. Each
 * private static factory creates a new ValidationObject and fills its Default* properties through
 * an object initializer. It then sets Unit, Presence and one variant descriptor per checked
 * property. A descriptor either carries only a ValueVariantType or adds an IValidate list of
 * accepted forms, such as an empty string or a UInt64 range. The methods share no state, so they
 * can be called in any order and each call returns a separate instance.
 */
using System;

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes the Record entry as a whole rather than a single value. Its access and data
        /// types are None, and only its element counts and parameter name get encoded default
        /// strings.
        /// </summary>
        private static ValidationObject CreateObject1402()
        {
            ValidationObject o;

            // SubIndex is 0 here, the same as in CreateObject1402Sub0, so index plus subindex
            // alone does not tell the two templates apart; DefaultObjectType (Record versus Var)
            // does.
            o = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = EncodedStrings.Get(12828),
                DefaultMinElements = EncodedStrings.Get(12408),
                DefaultParameterName = EncodedStrings.Get(18858),
                Index = 5122,
                SubIndex = 0,
            };

            o.Unit = "";
            o.Presence = Presence.Optional;
            // Access type is the only NotDefined descriptor of the record; all the others are
            // Mandatory. This fits DefaultAccessType being None.
            o.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            o.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            o.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits, element counts and default value get descriptors with no IValidate list, so
            // the record constrains them only through the ValueVariantType.
            o.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            o.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            o.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            o.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            o.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            o.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // Returns the freshly built object; this method keeps no reference to it.
            return o;
        }


        /// <summary>
        /// Template for subindex 0 of the record, a read-only Unsigned8 whose default, high limit
        /// and low limit all come from encoded strings.
        /// </summary>
        private static ValidationObject CreateObject1402Sub0()
        {
            ValidationObject o;

            o = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = EncodedStrings.Get(12390),
                DefaultHighLimit = EncodedStrings.Get(18932),
                DefaultLowLimit = EncodedStrings.Get(17638),
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = EncodedStrings.Get(10978),
                Index = 5122,
                SubIndex = 0,
            };

            o.Unit = "";
            o.Presence = Presence.Optional;
            o.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            o.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            o.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The high limit may be an empty string or a UInt64 within the range built from 2 and
            // 5. LowLimitVariants below repeats the same two alternatives.
            o.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] {
                new Value<string>(string.Empty),
                new RangedValue<UInt64>(2, 5) });
            o.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] {
                new Value<string>(string.Empty),
                new RangedValue<UInt64>(2, 5) });
            o.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Unlike the limits, this list has no empty-string alternative, only the range from 2
            // to 5. A blank default is therefore not among the listed forms.
            o.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] {
                new RangedValue<UInt64>(2, 5) });
            o.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return o;
        }


        /// <summary>
        /// Template for subindex 1, an Unsigned32 value that defaults to read-write.
        /// </summary>
        private static ValidationObject CreateObject1402Sub1()
        {
            ValidationObject o;

            o = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = EncodedStrings.Get(19388),
                DefaultHighLimit = EncodedStrings.Get(16254),
                DefaultLowLimit = EncodedStrings.Get(15106),
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = EncodedStrings.Get(18974),
                Index = 5122,
                SubIndex = 1,
            };

            o.Unit = "";
            o.Presence = Presence.Optional;
            // Accepts Rw or Ro, and the default Rw is the first element.
            o.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {
                AccessTypes.Rw,
                AccessTypes.Ro });
            o.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            o.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The range runs from 1 to UInt32.MaxValue, stored as UInt64 bounds. The upper bound,
            // 4294967295, is the largest value an Unsigned32 can hold, which matches
            // DefaultDataType.
            o.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] {
                new Value<string>(string.Empty),
                new RangedValue<UInt64>(1, UInt32.MaxValue) });
            o.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] {
                new Value<string>(string.Empty),
                new RangedValue<UInt64>(1, UInt32.MaxValue) });
            o.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Four accepted defaults are listed by encoded key. The first, 19388, is the key used
            // for DefaultDefaultValue above, so the template's own default is in the list.
            o.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] {
                new Value<string>(EncodedStrings.Get(19388)),
                new Value<string>(EncodedStrings.Get(19418)),
                new Value<string>(EncodedStrings.Get(19458)),
                new Value<string>(EncodedStrings.Get(19498)) });
            o.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return o;
        }


        /// <summary>
        /// Template for subindex 2, an Unsigned8 with no default value, limits or element counts.
        /// </summary>
        private static ValidationObject CreateObject1402Sub2()
        {
            ValidationObject o;

            o = new ValidationObject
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
                DefaultParameterName = EncodedStrings.Get(262),
                Index = 5122,
                SubIndex = 2,
            };

            o.Unit = "";
            o.Presence = Presence.Optional;
            // Allows Ro or Rw, the same two access types as subindex 1 but listed in the opposite
            // order.
            o.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {
                AccessTypes.Ro,
                AccessTypes.Rw });
            o.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            o.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // All five value descriptors are NotDefined here. This matches the empty default,
            // limit and element strings in the initializer.
            o.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return o;
        }


        /// <summary>
        /// Template for subindex 3, an Unsigned16 with an encoded default value and the only
        /// non-empty Unit among these six templates.
        /// </summary>
        private static ValidationObject CreateObject1402Sub3()
        {
            ValidationObject o;

            o = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = EncodedStrings.Get(19110),
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = EncodedStrings.Get(19126),
                Index = 5122,
                SubIndex = 3,
            };

            // Unit comes from an encoded string; every other factory in this file assigns an empty
            // Unit.
            o.Unit = EncodedStrings.Get(19154);
            o.Presence = Presence.Optional;
            o.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            o.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            o.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            o.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is Mandatory but, unlike subindexes 0 and 1, carries no IValidate
            // list. The limits stay NotDefined.
            o.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            o.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return o;
        }


        /// <summary>
        /// Template for subindex 4, an Unsigned8 that defaults to read-write.
        /// </summary>
        private static ValidationObject CreateObject1402Sub4()
        {
            ValidationObject o;

            o = new ValidationObject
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
                DefaultParameterName = EncodedStrings.Get(19170),
                Index = 5122,
                SubIndex = 4,
            };

            o.Unit = "";
            o.Presence = Presence.Optional;
            // This is the widest access list in the file: Rw, Ro or Const, where subindexes 1 and
            // 2 allow only Rw and Ro.
            o.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {
                AccessTypes.Rw,
                AccessTypes.Ro,
                AccessTypes.Const });
            o.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            o.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            o.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            o.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As in the other five factories, mapping defaults to false and its descriptor is
            // Mandatory with no list.
            o.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return o;
        }

    }
}
