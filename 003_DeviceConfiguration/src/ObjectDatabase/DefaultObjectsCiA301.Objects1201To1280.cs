/*
 * Builds validation specifications for default objects at index 4609, sub-index 3, and index 4736
 * with its sub-indexes, one private static factory method per entry. Each method works in two
 * steps: an object initializer fills the Default* properties with the expected access type, data
 * type, object type, limits, element counts and parameter name, and then Unit, Presence and one
 * variant rule per property are assigned. A variant rule is either built from its type alone
 * (Mandatory or NotDefined) or, for Variant, with a list of accepted alternatives. Each call
 * creates and returns a new object, and the methods share no state.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Contains all the functionality de default objects defined in CiA301.
    /// </summary>
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {

        /// <summary>
        /// Generates the specification for the object at Index -> 4609, SubIndex -> 3
        /// </summary>
        /// <returns>
        /// A representation of the specification for this Default object.
        /// </returns>
        private static ValidationObject GetCiA301_4609_3Default()
        {
            ValidationObject defaultObject = null;

		            // The limits are stored as strings although the data type is Unsigned8, while
		            // the default value and both element counts are left as empty strings.
		            defaultObject = new ValidationObject()
		            {
		                DefaultAccessType = AccessTypes.Rw,
		                DefaultDataType = DataTypes.Unsigned8,
		                DefaultObjectType = ObjectTypes.Var,
		                DefaultDefaultValue = "",
		                DefaultHighLimit = "11510",
		                DefaultLowLimit = "0",
		                DefaultMapable = false,
		                DefaultMaxElements = "",
		                DefaultMinElements = "",
		                DefaultParameterName = "Physical input state",
		                Index = 4609,
		                SubIndex = 3
		            };
		
            // Unit and Presence are set after the initializer rather than inside it, and the same
            // empty Unit with Optional Presence appears in every method of this file.
            defaultObject.Unit = "";
            defaultObject.Presence = Presence.Optional;
            defaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Each limit rule lists two alternatives: an empty string, or a ulong range bounded by
            // 0 and 127. The DefaultHighLimit text set above is stored separately from this rule.
            defaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(0, 127) } );
            defaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(0, 127) } );
            // Element counts get NotDefined rules with no alternatives list, in line with the
            // empty DefaultMaxElements and DefaultMinElements above.
            defaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value takes the same two alternatives as the limits, an empty string or
            // the 0 to 127 range, which fits the empty DefaultDefaultValue stored above.
            defaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(0, 127) } );
            defaultObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // Because every call builds a fresh instance, a caller can change the returned object
            // without affecting later calls.
            return defaultObject;
        }

        /// <summary>
        /// Generates the specification for the object at Index -> 4736, SubIndex -> 0
        /// </summary>
        /// <returns>
        /// A representation of the specification for this Default object.
        /// </returns>
        private static ValidationObject GetCiA301_4736Default()
        {
            ValidationObject defaultObject = null;

            // This entry is the Record itself, so access type and data type are None and the
            // limits are empty. Both element counts hold descriptive text instead of a number.
            defaultObject = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "Number of sub-Indexes",
                DefaultMinElements = "Number of sub-Indexes",
                DefaultParameterName = "Position input 1 float value",
                Index = 4736,
                SubIndex = 0
            };

            defaultObject.Unit = "";
            defaultObject.Presence = Presence.Optional;
            defaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // All five ranged rules here are Mandatory with no alternatives lists, unlike the Var
            // entries of this file, which attach Variant lists to their limits.
            defaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultObject;
        }

        /// <summary>
        /// Generates the specification for the object at Index -> 4736, SubIndex -> 0
        /// </summary>
        /// <returns>
        /// A representation of the specification for this Default object.
        /// </returns>
        private static ValidationObject GetCiA301_4736_0Default()
        {
            // This method describes the same index and sub-index pair as GetCiA301_4736Default,
            // but as a read-only Unsigned8 Var entry rather than the Record. The two methods
            // therefore return different specifications for the same pair.
            ValidationObject defaultObject = null;

		            // The default value and both default limits are the text Unused, not numbers,
		            // while the element counts stay empty.
		            defaultObject = new ValidationObject()
		            {
		                DefaultAccessType = AccessTypes.Ro,
		                DefaultDataType = DataTypes.Unsigned8,
		                DefaultObjectType = ObjectTypes.Var,
		                DefaultDefaultValue = "Unused",
		                DefaultHighLimit = "Unused",
		                DefaultLowLimit = "Unused",
		                DefaultMapable = false,
		                DefaultMaxElements = "",
		                DefaultMinElements = "",
		                DefaultParameterName = "Sub-Index",
		                Index = 4736,
		                SubIndex = 0
		            };
		
            defaultObject.Unit = "";
            defaultObject.Presence = Presence.Optional;
            defaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Each limit accepts either an empty string or the single value 3. That value is a
            // plain Value rather than a RangedValue, so the numeric alternative is one exact
            // number, not a span.
            defaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new Value<ulong>(3) } );
            defaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new Value<ulong>(3) } );
            defaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value rule is Mandatory with no alternatives list, even though the
            // stored default is the text Unused.
            defaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            defaultObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultObject;
        }

        /// <summary>
        /// Generates the specification for the object at Index -> 4736, SubIndex -> 1
        /// </summary>
        /// <returns>
        /// A representation of the specification for this Default object.
        /// </returns>
        private static ValidationObject GetCiA301_4736_1Default()
        {
            ValidationObject defaultObject = null;

		            // This is a writable Unsigned32 Var whose stored default of 2147483648 equals
		            // 2^31, with a low limit of 1 and a high limit of 4294967295.
		            defaultObject = new ValidationObject()
		            {
		                DefaultAccessType = AccessTypes.Rw,
		                DefaultDataType = DataTypes.Unsigned32,
		                DefaultObjectType = ObjectTypes.Var,
		                DefaultDefaultValue = "2147483648",
		                DefaultHighLimit = "4294967295",
		                DefaultLowLimit = "1",
		                DefaultMapable = false,
		                DefaultMaxElements = "",
		                DefaultMinElements = "",
		                DefaultParameterName = "Minimum position value",
		                Index = 4736,
		                SubIndex = 1
		            };
		
            defaultObject.Unit = "";
            defaultObject.Presence = Presence.Optional;
            defaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Each limit rule accepts either an empty string or a ulong range from 1 to
            // 4294967295, the largest Unsigned32 value, so the range reaches the top of the data
            // type.
            defaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(1, 4294967295) } );
            defaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(1, 4294967295) } );
            defaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value list holds a single range and, unlike the limit lists, no
            // empty-string alternative. The range runs from 2147483648 (2^31) to 3221225471 (2^31
            // + 2^30 - 1), which covers 2^30 values, and the stored default 2147483648 is its
            // lower bound.
            defaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new RangedValue<ulong>(2147483648, 3221225471) } );
            defaultObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultObject;
        }

        /// <summary>
        /// Generates the specification for the object at Index -> 4736, SubIndex -> 2
        /// </summary>
        /// <returns>
        /// A representation of the specification for this Default object.
        /// </returns>
        private static ValidationObject GetCiA301_4736_2Default()
        {
            ValidationObject defaultObject = null;

		            // Apart from the parameter name and SubIndex, every setting here matches
		            // sub-index 1. A change to a range or default in one of these two methods has
		            // to be repeated in the other to keep them equal.
		            defaultObject = new ValidationObject()
		            {
		                DefaultAccessType = AccessTypes.Rw,
		                DefaultDataType = DataTypes.Unsigned32,
		                DefaultObjectType = ObjectTypes.Var,
		                DefaultDefaultValue = "2147483648",
		                DefaultHighLimit = "4294967295",
		                DefaultLowLimit = "1",
		                DefaultMapable = false,
		                DefaultMaxElements = "",
		                DefaultMinElements = "",
		                DefaultParameterName = "Maximum position value",
		                Index = 4736,
		                SubIndex = 2
		            };
		
            defaultObject.Unit = "";
            defaultObject.Presence = Presence.Optional;
            defaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            defaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            defaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The limit rules repeat those of sub-index 1: an empty string, or the 1 to 4294967295
            // range.
            defaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(1, 4294967295) } );
            defaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new Value<string>(""), new RangedValue<ulong>(1, 4294967295) } );
            defaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            defaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As for sub-index 1, the default value has no empty-string alternative and must fall
            // in the 2147483648 to 3221225471 range, which the stored default 2147483648 does at
            // its lower bound.
            defaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Variant, new List<IValidate>() { new RangedValue<ulong>(2147483648, 3221225471) } );
            // Mapable keeps a Mandatory rule with no list, alongside the false DefaultMapable
            // stored above, as in every method of this file.
            defaultObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return defaultObject;
        }
    }
}
