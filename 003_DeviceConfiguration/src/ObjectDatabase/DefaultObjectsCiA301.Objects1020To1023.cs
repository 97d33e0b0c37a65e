/*
 * Builds validation templates for the object dictionary entries at indices 0x1020 to 0x1023, with
 * one static factory per entry or sub-entry. Each factory calls ObjectDatabaseStrings.IsSkipped
 * with its own key. If the key is not skipped, it creates a ValidationObject and fills in the
 * default access type, data type, object type, default value, limits and parameter name, fetching
 * the string values from ObjectDatabaseStrings by numeric key. It then sets the unit, optional
 * presence and the variant rules that say whether each attribute is required, not defined, or
 * limited to listed values. The factories share no state and can be called in any order.
 */
using System;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;


namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
	{
		/// <summary>
		/// Template for sub-index 0 of index 0x1020: a read-only Unsigned8 Var with no limits or
		/// element counts, whose default value is read from string key 12390.
		/// </summary>
		private static ValidationObject CreateObject1020Sub0()
		{
			ValidationObject result = null;

			// The IsSkipped keys go up by 4 from one factory to the next in this file, from 1860
			// for this entry to 1884 for 0x1023 sub-index 0.
			if(!ObjectDatabaseStrings.IsSkipped(1860))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.Ro;
				result.DefaultDataType = DataTypes.Unsigned8;
				result.DefaultObjectType = ObjectTypes.Var;
				// The default for the entry's DefaultValue attribute comes from the string table
				// by key rather than being written inline, as the parameter name below is.
				result.DefaultDefaultValue = ObjectDatabaseStrings.Get(12390);
				result.DefaultHighLimit = "";
				result.DefaultLowLimit = "";
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(10978);
				// 4128 is 0x1020. Together with SubIndex it selects the dictionary entry that this
				// template checks.
				result.Index = 4128;
				result.SubIndex = 0;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			// A Mandatory variant with no value list only requires the attribute to be present.
			// Compare CreateObject1022, which also passes the accepted values.
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			// The default value is Mandatory here because this sub-index has a default from the
			// string table. Sub-indexes 1 and 2 have an empty default and mark it NotDefined.
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}

		/// <summary>
		/// Template for sub-index 1 of 0x1020: a read-write Unsigned32 Var with an empty default
		/// value. Its DefaultValue rule is therefore NotDefined.
		/// </summary>
		private static ValidationObject CreateObject1020Sub1()
		{
			ValidationObject result = null;

			if(!ObjectDatabaseStrings.IsSkipped(1864))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.Rw;
				result.DefaultDataType = DataTypes.Unsigned32;
				result.DefaultObjectType = ObjectTypes.Var;
				// The empty default matches DefaultValueVariants being NotDefined further down. If
				// a real default is added here, that rule needs changing as well.
				result.DefaultDefaultValue = "";
				result.DefaultHighLimit = "";
				result.DefaultLowLimit = "";
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(16894);
				result.Index = 4128;
				result.SubIndex = 1;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}

		/// <summary>
		/// Template for sub-index 2 of 0x1020. It matches sub-index 1 except for the parameter name
		/// key 16934 and SubIndex 2.
		/// </summary>
		private static ValidationObject CreateObject1020Sub2()
		{
			ValidationObject result = null;

			if(!ObjectDatabaseStrings.IsSkipped(1868))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.Rw;
				result.DefaultDataType = DataTypes.Unsigned32;
				result.DefaultObjectType = ObjectTypes.Var;
				result.DefaultDefaultValue = "";
				result.DefaultHighLimit = "";
				result.DefaultLowLimit = "";
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(16934);
				result.Index = 4128;
				result.SubIndex = 2;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}

		/// <summary>
		/// Template for index 0x1021 (4129), sub-index 0: a read-write Var whose data type is
		/// Domain, with no default value, limits or element counts.
		/// </summary>
		private static ValidationObject CreateObject1021()
		{
			ValidationObject result = null;

			if(!ObjectDatabaseStrings.IsSkipped(1872))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.Rw;
				// The data type is Domain, unlike every other Var template in this file, which
				// uses Unsigned8 or Unsigned32.
				result.DefaultDataType = DataTypes.Domain;
				result.DefaultObjectType = ObjectTypes.Var;
				result.DefaultDefaultValue = "";
				result.DefaultHighLimit = "";
				result.DefaultLowLimit = "";
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(16974);
				result.Index = 4129;
				result.SubIndex = 0;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}

		/// <summary>
		/// Template for index 0x1022 (4130), sub-index 0: a read-write Unsigned8 Var whose default
		/// value is read from string key 0.
		/// </summary>
		private static ValidationObject CreateObject1022()
		{
			ValidationObject result = null;

			if(!ObjectDatabaseStrings.IsSkipped(1876))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.Rw;
				result.DefaultDataType = DataTypes.Unsigned8;
				result.DefaultObjectType = ObjectTypes.Var;
				result.DefaultDefaultValue = ObjectDatabaseStrings.Get(0);
				result.DefaultHighLimit = "";
				result.DefaultLowLimit = "";
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(11558);
				result.Index = 4130;
				result.SubIndex = 0;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			// This is the only factory here that gives the access type a list of accepted values.
			// The entry must state its access type, and only Ro or Rw pass; the default Rw is one
			// of them.
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {
					AccessTypes.Ro,
					AccessTypes.Rw
				});
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

			// The default value uses the Definition variant with an empty array of validators, so
			// no value checks are supplied for it here.
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition
				, new IValidate[] { }
			);

			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}

		/// <summary>
		/// Template for index 0x1023 (4131) itself, a Record object. Its access and data type are
		/// set to None, and the member entries are built by separate factories such as
		/// CreateObject1023Sub0.
		/// </summary>
		private static ValidationObject CreateObject1023()
		{
			ValidationObject result = null;

			if(!ObjectDatabaseStrings.IsSkipped(1880))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.None;
				result.DefaultDataType = DataTypes.None;
				result.DefaultObjectType = ObjectTypes.Record;
				result.DefaultDefaultValue = "";
				result.DefaultHighLimit = "";
				result.DefaultLowLimit = "";
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(16996);
				result.Index = 4131;
				result.SubIndex = 0;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			// The object type uses the Definition variant with an empty ObjectTypes array,
			// matching the empty validator list used for the default value in CreateObject1022.
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Definition
				, new ObjectTypes[] { }
			);
			// High and low limits are Mandatory for 0x1023 and its sub-index 0, whereas the 0x1020
			// to 0x1022 templates mark them NotDefined.
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}

		/// <summary>
		/// Template for sub-index 0 of 0x1023: a read-only Unsigned8 Var. Its default value and
		/// high limit come from the same string key 12408, and its low limit comes from key 1298.
		/// </summary>
		private static ValidationObject CreateObject1023Sub0()
		{
			ValidationObject result = null;

			if(!ObjectDatabaseStrings.IsSkipped(1884))
			{
				result = new ValidationObject();

				result.DefaultAccessType = AccessTypes.Ro;
				result.DefaultDataType = DataTypes.Unsigned8;
				result.DefaultObjectType = ObjectTypes.Var;
				// The default value and high limit read the same key. If one of them changes, the
				// other no longer stays in step with it automatically.
				result.DefaultDefaultValue = ObjectDatabaseStrings.Get(12408);
				result.DefaultHighLimit = ObjectDatabaseStrings.Get(12408);
				result.DefaultLowLimit = ObjectDatabaseStrings.Get(1298);
				result.DefaultMapable = false;
				result.DefaultMaxElements = "";
				result.DefaultMinElements = "";
				result.DefaultParameterName = ObjectDatabaseStrings.Get(10978);
				result.Index = 4131;
				result.SubIndex = 0;
			}

			result.Unit = "";
			result.Presence = Presence.Optional;
			result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

			// A high limit passes if it matches either of the two validators: a Value<string> of
			// string.Empty, or a RangedValue<ulong> bounded by 1 and 3. For example, a numeric
			// limit of 2 falls between those bounds.
			result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory
				, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1ul, 3ul) }
			);

			// The low limit accepts the same two alternatives as the high limit. The two arrays
			// are built separately, so each rule holds its own validator instances.
			result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory
				, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1ul, 3ul) }
			);

			result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

			// Unlike the limits, the default value is given only the ranged alternative between 1
			// and 3, with no string.Empty option, so it must be numeric to match.
			result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory
				, new IValidate[] { new RangedValue<ulong>(1ul, 3ul) }
			);

			result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

			return result;
		}
	}
}
