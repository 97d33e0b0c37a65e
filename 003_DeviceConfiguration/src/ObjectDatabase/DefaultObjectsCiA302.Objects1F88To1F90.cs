/*
 * Builds validation descriptors for three object-dictionary entries of the CiA 302 default object
 * database: 0x1F88, 0x1F89, and the array 0x1F90 with its sub-indexes 0 to 2. Each private static
 * factory constructs and returns a new ValidationObject, so one call's result can be changed
 * without touching another's. A descriptor pairs default attributes (access type, data type,
 * object type, default value, limits, element counts, mappability, name, index, sub-index, unit)
 * with one variant rule per attribute. Each rule is built from ValueVariants or
 * RangedValueVariants with a ValueVariantType and, for some, a list of allowed values. The number
 * in each method name is the decimal form of its hexadecimal index: 8072 is 0x1F88, 8073 is 0x1F89
 * and 8080 is 0x1F90.
 */
using System;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// Standard object database for cia302 and profinet
	/// </summary>
	public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
	{
		/// <summary>
		/// The object 8072 pnu transition timeslot
		/// </summary>
		/// <returns></returns>
		private static ValidationObject CreateObject8072()
		{
			// Describes 0x1F88 at sub-index 1 as a read-write Unsigned32 variable with default
			// "0". It is the only descriptor here whose default-value rule carries concrete
			// alternatives: an empty string or the ulong 0, each wrapped as an IValidate inside an
			// Optional rule. Access, data type, object type and mappability rules are Mandatory,
			// while limits and element counts are NotDefined.
			return new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Rw,
				DefaultDataType = DataTypes.Unsigned32,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "0",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "Transition Time Slot",
				Index = 0x1F88,
				SubIndex = 1,

				Unit = "",

				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Optional, new IValidate[] { 
					new Value<string>(String.Empty),
					new Value<ulong>(0)}),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
			};
		}

		/// <summary>
		/// The object 8073 number pnu transition timeslots
		/// </summary>
		/// <returns></returns>
		private static ValidationObject CreateObject8073()
		{
			// Describes 0x1F89 at sub-index 0 as a read-write Unsigned32 variable with the same
			// rule pattern as 0x1F88, except for the default value. Here the default is an empty
			// string and its rule is NotDefined with no alternatives. Unit "Timeslots" is the only
			// non-empty unit in this file.
			return new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Rw,
				DefaultDataType = DataTypes.Unsigned32,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "Number PNU transition Timeslots",
				Index = 0x1F89,
				SubIndex = 0,

				Unit = "Timeslots",

				Presence = Presence.Optional,

				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)

			};
		}


		/// <summary>
		/// The object 8080 cia302 multiplexed io operational 
		/// </summary>
		/// <returns></returns>
		private static ValidationObject CreateObject8080()
		{
			// Describes the array header of 0x1F90 using AccessTypes.None and DataTypes.None
			// rather than concrete types. Only the data-type rule stays Mandatory; access type,
			// object type and mappability are NotDefined. Limits, element counts and default value
			// are Definition rules with empty IValidate arrays. This descriptor shares Index
			// 0x1F90 and SubIndex 0 with CreateObject8080_0, so the two differ by object type
			// (Array versus Var) and attributes, not by index and sub-index.
			return new ValidationObject()
			{
				DefaultAccessType = AccessTypes.None,
				DefaultDataType = DataTypes.None,
				DefaultObjectType = ObjectTypes.Array,
				DefaultDefaultValue = "",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "CiA302 Multiplexed IO",
				Index = 0x1F90,
				SubIndex = 0,

				Unit = "",

				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.NotDefined),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined),
			};
		}

		/// <summary>
		/// The object 8080 subindex 0
		/// </summary>
		/// <returns></returns>
		private static ValidationObject CreateObject8080_0()
		{
			// Describes sub-index 0 of 0x1F90 as a read-only Unsigned8 variable with default "1".
			// Its access-type rule is Definition with an empty AccessTypes array, and its limits
			// and default value are Definition rules with empty IValidate arrays. Data type,
			// object type and mappability are Mandatory, while element counts are NotDefined.
			return new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Ro,
				DefaultDataType = DataTypes.Unsigned8,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "1",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "Number Of Entries",
				Index = 0x1F90,
				SubIndex = 0,

				Unit = "",

				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,new AccessTypes[]{}),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
			};
		}

		/// <summary>
		/// The object 8080 subindex one
		/// </summary>
		/// <returns></returns>
		private static ValidationObject CreateObject8080_1()
		{
			// Describes sub-index 1 of 0x1F90 as a read-write Unsigned16 variable with default
			// "0". Its variant rules match those of sub-index 0 exactly, so only access type, data
			// type, default, name and sub-index separate the two descriptors.
			return new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Rw,
				DefaultDataType = DataTypes.Unsigned16,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "0",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "NonModular Entry",
				Index = 0x1F90,
				SubIndex = 1,

				Unit = "",

				Presence = Presence.Optional,
				AccessTypeVariants =new ValueVariants<AccessTypes>(ValueVariantType.Definition,new AccessTypes[]{}),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
			};
		}

		/// <summary>
		/// The object 8080 subindex two
		/// </summary>
		/// <returns></returns>
		private static ValidationObject CreateObject8080_2()
		{
			// Describes sub-index 2 of 0x1F90 with the same types, default and rules as sub-index
			// 1; only the parameter name and sub-index differ. The initializer omits the
			// constructor parentheses, which calls the same parameterless constructor as the other
			// factories.
			return new ValidationObject
			{
				DefaultAccessType = AccessTypes.Rw,
				DefaultDataType = DataTypes.Unsigned16,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "0",//pnu
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "1st Modular Entry",
				Index = 0x1F90,
				SubIndex = 2,

				Unit = "",

				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,new AccessTypes[]{}),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,new IValidate[] { }),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
			};
		}
	}
}
