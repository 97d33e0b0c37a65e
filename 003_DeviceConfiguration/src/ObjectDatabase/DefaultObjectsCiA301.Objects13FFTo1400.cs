/*
 * Static factory methods that each build a fresh ValidationObject for one object-dictionary entry,
 * identified by Index and SubIndex, holding its default attributes and the rules for which
 * attribute values are accepted. The entries at index 5119 are an Array header plus an Unsigned8
 * and an Unsigned16 read-write variable. The entries at index 5120 are a Record header plus one
 * read-only Unsigned8 variable. The methods keep no shared state and read no input, so they can be
 * called in any order and any number of times, each call returning a new object. Every attribute
 * gets a Default value and a matching Variants rule built from ValueVariantType.NotDefined,
 * Mandatory or Definition.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
	{
		/// <summary>
		/// Builds the header entry for index 5119 at sub-index 0, typed as Array, with access type
		/// and data type both set to None.
		/// </summary>
		private static ValidationObject validationObject5119Sub_0()
		{
			ValidationObject validationObject = new ValidationObject();

			validationObject.DefaultAccessType = AccessTypes.None;
			validationObject.DefaultDataType = DataTypes.None;
			validationObject.DefaultObjectType = ObjectTypes.Array;
			validationObject.DefaultDefaultValue = "";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Identity Object";
			// Index and SubIndex together identify the entry this rule set applies to.
			validationObject.Index = 5119;
			validationObject.SubIndex = 0;

			validationObject.Unit = "";

			validationObject.Presence = Presence.Optional;
			// Access type, object type and mappability carry NotDefined rules, while the data type
			// rule is Mandatory even though its default is None.
			validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
			validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.NotDefined);
			// The limit, element-count and default-value rules use Definition with an empty
			// validator list, unlike validationObject5120Sub_1, where Definition lists concrete
			// validators.
			validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);

			return validationObject;
		}

		/// <summary>
		/// Read-write Unsigned8 variable entry named Vendor ID, with default value "0" and no
		/// limits or element counts.
		/// </summary>
		private static ValidationObject validationObject5119Sub_1()
		{
			ValidationObject validationObject = new ValidationObject();

			validationObject.DefaultAccessType = AccessTypes.Rw;
			validationObject.DefaultDataType = DataTypes.Unsigned8;
			validationObject.DefaultObjectType = ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "0";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Vendor ID";
			validationObject.Index = 5119;
			validationObject.SubIndex = 0;

			validationObject.Unit = "";

			validationObject.Presence = Presence.Optional;
			// The access-type rule is Definition with an empty AccessTypes array, whereas the data
			// type, object type and mappability rules are Mandatory.
			validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
			validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			// Element counts get NotDefined, matching the empty DefaultMaxElements and
			// DefaultMinElements of a single variable, while the array header above uses
			// Definition for them.
			validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

			return validationObject;
		}

		/// <summary>
		/// Differs from validationObject5119Sub_1 only in DefaultDataType Unsigned16, the parameter
		/// name and SubIndex 1; every rule setting is the same.
		/// </summary>
		private static ValidationObject validationObject5119Sub_2()
		{
			ValidationObject validationObject = new ValidationObject();

			validationObject.DefaultAccessType = AccessTypes.Rw;
			validationObject.DefaultDataType = DataTypes.Unsigned16;
			validationObject.DefaultObjectType = ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "0";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Product Code";
			validationObject.Index = 5119;
			validationObject.SubIndex = 1;

			validationObject.Unit = "";

			validationObject.Presence = Presence.Optional;
			validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
			validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

			return validationObject;
		}

		/// <summary>
		/// Record header for index 5120 whose only numeric defaults are the element bounds, minimum
		/// "0" and maximum "255"; access and data type are None.
		/// </summary>
		private static ValidationObject validationObject5120Sub_0()
		{
			ValidationObject validationObject = new ValidationObject();

			validationObject.DefaultAccessType = AccessTypes.None;
			validationObject.DefaultDataType = DataTypes.None;
			validationObject.DefaultObjectType = ObjectTypes.Record;
			validationObject.DefaultDefaultValue = "";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "255";
			validationObject.DefaultMinElements = "0";
			validationObject.DefaultParameterName = "Error Register Object";
			validationObject.Index = 5120;
			validationObject.SubIndex = 0;

			validationObject.Unit = "";

			validationObject.Presence = Presence.Optional;
			validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
			validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			// Unlike the 5119 header, every limit, element-count and default-value rule here is
			// Mandatory rather than Definition, and the object type and mappability rules are
			// Mandatory rather than NotDefined.
			validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

			return validationObject;
		}

		/// <summary>
		/// Read-only Unsigned8 variable entry with default "0", low limit "0" and high limit "255";
		/// it is the only method here that attaches concrete validators to its rules.
		/// </summary>
		private static ValidationObject validationObject5120Sub_1()
		{
			ValidationObject validationObject = new ValidationObject();

			validationObject.DefaultAccessType = AccessTypes.Ro;
			validationObject.DefaultDataType = DataTypes.Unsigned8;
			validationObject.DefaultObjectType = ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "0";
			validationObject.DefaultHighLimit = "255";
			validationObject.DefaultLowLimit = "0";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Error Register";
			validationObject.Index = 5120;
			validationObject.SubIndex = 0;

			validationObject.Unit = "";

			validationObject.Presence = Presence.Optional;
			validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			// Both limit rules list two validators: a Value<string> holding an empty string and a
			// RangedValue<ulong> bounded by 0x02 and 0x05. A new validator array is created on
			// each call.
			validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(""), new RangedValue<ulong>(0x02, 0x05) });
			validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(""), new RangedValue<ulong>(0x02, 0x05) });
			validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			// The default-value rule lists only the RangedValue<ulong>(0x02, 0x05) validator,
			// without the empty-string Value that the limit rules carry.
			validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0x02, 0x05) });
			// The mapping rule is Mandatory while DefaultMapable is false; every method in this
			// file sets DefaultMapable to false.
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

			return validationObject;
		}
	}
}
