/*
 * Builds validation templates for CiA 301 object dictionary entries at indexes 0x1029 and 0x1200,
 * with one ValidationObject per entry or subentry. Each factory method runs the same sequence. It
 * creates the object, sets the Default* values that describe the expected entry, and fixes its
 * Index and SubIndex. It then attaches one variant set per attribute that states how that
 * attribute is checked. The methods share no state, and each call returns a fresh instance, so a
 * caller can change one result without affecting another.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// Implementation of default objects for DS301.
	/// </summary>
	internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
	{
		/// <summary>
		/// Describes subindex 0 of index 0x1029, a read-only Unsigned8 Var with no default value,
		/// limits or element counts. Its access, data and object types are checked as Mandatory.
		/// Every ranged attribute (both limits, both element counts and the default value) is
		/// NotDefined and is built with no listed values.
		/// </summary>
		private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1029Sub0()
		{
			GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
			validationObject = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
			// Subindex 0 is the only 0x1029 entry set to Ro; subindexes 1 and 2 use Rw.
			validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Ro;
			validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned8;
			validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			// DefaultMapable is false in all six entries in this file, and MapableVariants is
			// Mandatory in each of them.
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "GetDeviceTypeIdentification";
			// 4137U written in hex is 0x1029 (4096 + 32 + 9), which matches the index in the
			// method name.
			validationObject.Index = 4137U;
			validationObject.SubIndex = 0;
			{
				validationObject.Unit = "";
				// Presence is Optional for every entry built in this file, including the 0x1200
				// record.
				validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
				// The three type attributes use ValueVariants<T> over an enum, and the mapable
				// flag uses ValueVariants<bool>. Limits, element counts and the default value use
				// RangedValueVariants instead, and every method here keeps that split.
				validationObject.AccessTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.AccessTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.DataTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.DataTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.ObjectTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.HighLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.LowLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MaxElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MinElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.DefaultValueVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				// With the return inside it, the nested block is the final step; all properties
				// are assigned before the object leaves the method.
				validationObject.MapableVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<bool>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				return validationObject;
			}
		}
		/// <summary>
		/// Describes subindex 1 of 0x1029, a read/write Unsigned8 Var whose default value is "0".
		/// It differs from subindex 0 in access type, in carrying a default, and in how that
		/// default is checked (see the DefaultValueVariants assignment).
		/// </summary>
		private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1029Sub1()
		{
			GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
			validationObject = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
			validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Rw;
			validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned8;
			validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
			// Written as plain "0" here, whereas the 0x1200 entries write their defaults as "0x0".
			validationObject.DefaultDefaultValue = "0";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "SetDeviceType";
			validationObject.Index = 4137U;
			// Shares Index 4137 with the other two 0x1029 methods, so SubIndex is what separates
			// the three.
			validationObject.SubIndex = 1;
			{
				validationObject.Unit = "";
				validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
				validationObject.AccessTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.AccessTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.DataTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.DataTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.ObjectTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.HighLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.LowLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MaxElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MinElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				// This is the only entry in the file whose default value variant is Definition
				// rather than NotDefined or Mandatory. It receives an empty IValidate array, so
				// the set lists no permitted values even though DefaultDefaultValue is "0".
				validationObject.DefaultValueVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Definition, new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.IValidate[0]);
				validationObject.MapableVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<bool>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				return validationObject;
			}
		}
		/// <summary>
		/// Describes subindex 2 of 0x1029, with the same shape as subindex 1: a read/write,
		/// optional Unsigned8 Var. It has no default value, and its DefaultValueVariants is
		/// NotDefined like subindex 0. Apart from that, only the parameter name and SubIndex tell
		/// it apart from subindex 1.
		/// </summary>
		private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1029Sub2()
		{
			GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
			validationObject = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
			validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Rw;
			validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned8;
			validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "SetDeviceRestart";
			validationObject.Index = 4137U;
			validationObject.SubIndex = 2;
			{
				validationObject.Unit = "";
				validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
				validationObject.AccessTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.AccessTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.DataTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.DataTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.ObjectTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.HighLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.LowLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MaxElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MinElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				// NotDefined here, where CreateObject1029Sub1 uses Definition; the rest of the
				// variant layout matches subindex 1 exactly.
				validationObject.DefaultValueVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MapableVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<bool>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				return validationObject;
			}
		}
		/// <summary>
		/// Describes the 0x1200 record entry as a whole rather than one of its fields. It has
		/// ObjectType Record, AccessType and DataType None, and both element counts defaulting to
		/// "0". It shares Index 4608 and SubIndex 0 with CreateObject1200Sub0. The two differ in
		/// object type (Record versus Var), in default access and data types, and in which variant
		/// sets are Mandatory.
		/// </summary>
		private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1200Record()
		{
			GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
			validationObject = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
			validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.None;
			validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.None;
			validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Record;
			validationObject.DefaultDefaultValue = "";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			// Only the record entry sets element counts; every Var entry in the file leaves
			// DefaultMaxElements and DefaultMinElements empty.
			validationObject.DefaultMaxElements = "0";
			validationObject.DefaultMinElements = "0";
			validationObject.DefaultParameterName = "RecordErrorRegister";
			// 4608U written in hex is 0x1200 (4096 + 512).
			validationObject.Index = 4608U;
			validationObject.SubIndex = 0;
			{
				validationObject.Unit = "";
				validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
				// This is the only entry whose access type variant is NotDefined. It is also the
				// only one where all five ranged attributes, element counts included, are
				// Mandatory.
				validationObject.AccessTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.AccessTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.DataTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.DataTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.ObjectTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.HighLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.LowLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.MaxElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.MinElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.DefaultValueVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.MapableVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<bool>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				return validationObject;
			}
		}
		/// <summary>
		/// Describes subindex 0 of 0x1200, a read-only Unsigned8 Var whose default value and both
		/// default limits are "0x0". Unlike the 0x1029 entries, its limits carry an explicit list
		/// of variants under OptionalOverride, and its default value is checked as Mandatory.
		/// </summary>
		private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1200Sub0()
		{
			GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
			validationObject = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
			validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Ro;
			validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned8;
			validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
			// The default value and both limits are set to the same "0x0" string. The limit
			// variant lists below still include the number 2 rather than that string.
			validationObject.DefaultDefaultValue = "0x0";
			validationObject.DefaultHighLimit = "0x0";
			validationObject.DefaultLowLimit = "0x0";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "StandardErrorField";
			validationObject.Index = 4608U;
			// Same Index and SubIndex as CreateObject1200Record; the Var object type and the
			// variant sets are what differ.
			validationObject.SubIndex = 0;
			{
				validationObject.Unit = "";
				validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
				validationObject.AccessTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.AccessTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.DataTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.DataTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.ObjectTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				// highLimitTarget is only a second reference to validationObject, so setting
				// HighLimitVariants through it sets it on the returned object. The low limit below
				// uses the same alias pattern.
				GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject highLimitTarget = validationObject;
				var highLimitVariantType = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.OptionalOverride;
				// Holds two permitted variants, an empty string and the number 2. The 2U literal
				// widens from uint to ulong for Value<ulong>. CreateObject1200Sub1 lists its
				// non-empty variant as the string "0x0" instead, so the two lists hold different
				// Value<T> types.
				var highLimitValues = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.IValidate[2];
				highLimitValues[0] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<string>(string.Empty);
				highLimitValues[1] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<ulong>(2U);
				// With OptionalOverride, the constructor takes the variant type plus the array.
				// The NotDefined and Mandatory sets elsewhere use the one-argument form with no
				// values.
				highLimitTarget.HighLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(highLimitVariantType, highLimitValues);
				GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject lowLimitTarget = validationObject;
				var lowLimitVariantType = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.OptionalOverride;
				// The low limit gets the same two variants as the high limit, but in a separate
				// array with separate Value instances, so the two sets share no objects.
				var lowLimitValues = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.IValidate[2];
				lowLimitValues[0] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<string>(string.Empty);
				lowLimitValues[1] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<ulong>(2U);
				lowLimitTarget.LowLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(lowLimitVariantType, lowLimitValues);
				// Element counts stay NotDefined, as in every Var entry of this file; only
				// CreateObject1200Record makes them Mandatory.
				validationObject.MaxElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MinElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				// The default value is Mandatory here. The 0x1029 entries use NotDefined or
				// Definition for it.
				validationObject.DefaultValueVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.MapableVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<bool>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				return validationObject;
			}
		}
		/// <summary>
		/// Describes subindex 1 of 0x1200, a read-only Unsigned32 Var with default "0x0" but no
		/// default limits. Its variant layout matches subindex 0, except that the non-empty limit
		/// variant is the string "0x0" instead of the number 2.
		/// </summary>
		private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1200Sub1()
		{
			GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
			validationObject = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
			validationObject.DefaultAccessType = GsdmlComposer.DeviceConfiguration.Enums.AccessTypes.Ro;
			// This is the only Unsigned32 entry in the file; every other Var here is Unsigned8.
			validationObject.DefaultDataType = GsdmlComposer.DeviceConfiguration.Enums.DataTypes.Unsigned32;
			validationObject.DefaultObjectType = GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "0x0";
			// The default limits are empty here, while the OptionalOverride sets below still list
			// "0x0" as an allowed variant alongside the empty string.
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "ManufacturerErrorField";
			validationObject.Index = 4608U;
			validationObject.SubIndex = 1;
			{
				validationObject.Unit = "";
				validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
				validationObject.AccessTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.AccessTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.DataTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.DataTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.ObjectTypeVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject highLimitTarget = validationObject;
				var highLimitVariantType = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.OptionalOverride;
				// Both variants are Value<string>, so unlike the list in CreateObject1200Sub0 this
				// one holds no numeric Value.
				var highLimitValues = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.IValidate[2];
				highLimitValues[0] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<string>(string.Empty);
				highLimitValues[1] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<string>("0x0");
				highLimitTarget.HighLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(highLimitVariantType, highLimitValues);
				GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject lowLimitTarget = validationObject;
				var lowLimitVariantType = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.OptionalOverride;
				var lowLimitValues = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.IValidate[2];
				lowLimitValues[0] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<string>(string.Empty);
				// The low limit repeats the high limit's pair in a fresh array and fresh Value
				// instances, so neither list is shared with the other.
				lowLimitValues[1] = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Value<string>("0x0");
				lowLimitTarget.LowLimitVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(lowLimitVariantType, lowLimitValues);
				validationObject.MaxElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				validationObject.MinElementsVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.NotDefined);
				// Mandatory, matching CreateObject1200Sub0 and CreateObject1200Record; this
				// variant set is the same across all three 0x1200 methods.
				validationObject.DefaultValueVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.RangedValueVariants(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				validationObject.MapableVariants = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariants<bool>(GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValueVariantType.Mandatory);
				return validationObject;
			}
		}
	}
}
