/*
 * Builds one ValidationObject for each entry at index 4133 (0x1025), subindices 1 to 3, and at
 * index 4134 (0x1026), subindices 0 to 2, using private static factory methods of the default
 * CiA301 object database. Each method fills a new object with default attribute values: access
 * type, data type, object type, mapping flag and parameter name. It also sets variant descriptors,
 * each pairing a ValueVariantType with an optional list of values. The methods read and write no
 * shared state, so they can be called in any order and any number of times. Because they are
 * private, only code inside the DefaultObjectsCiA301 partial class can reach them.
 */
using System;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// Default CiA301-Object Database
	/// </summary>
	partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
	{
		/// <summary>
		/// Generates the product identifier.
		/// </summary>
		/// <returns>The product identifier.</returns>
		private static ValidationObject GenerateProductIdentifier()
		{
			// Product Identifier, index 4133 subindex 1, defaults to a write-only OctetString. Its
			// access variants use the Definition type with the two values Wo and Rw, the only
			// value list in this file that is not empty. Data, object type and mapping variants
			// are Mandatory, and the limit and element variants are NotDefined.
			ValidationObject validationObject = new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Wo,
				DefaultDataType = DataTypes.OctetString,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "Product Identifier",
				Index = 4133,
				SubIndex = 1,
				Unit = "",
				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[]
				{
					AccessTypes.Wo,
					AccessTypes.Rw
				}),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
			};
			// A new instance is built on every call, so a caller that changes the returned object
			// does not alter what later calls return.
			return validationObject;
		}

		/// <summary>
		/// Generates the revision number.
		/// </summary>
		/// <returns>The revision number.</returns>
		private static ValidationObject GenerateRevisionNumber()
		{
			// Revision Number, index 4133 subindex 2, defaults to a read-only Unsigned8. Unlike
			// the product identifier, its access variants are Mandatory. Its mapping variants use
			// the Definition type with a zero-length bool array, while DefaultMapable stays false.
			ValidationObject validationObject = new ValidationObject()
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
				DefaultParameterName = "Revision Number",
				Index = 4133,
				SubIndex = 2,
				Unit = "",
				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
			};
			// Nothing keeps a reference to this object, so the caller owns it.
			return validationObject;
		}

		/// <summary>
		/// Generates the serial number.
		/// </summary>
		/// <returns>The serial number.</returns>
		private static ValidationObject GenerateSerialNumber()
		{
			// Serial Number, index 4133 subindex 3, has the same OctetString data type and variant
			// layout as the product identifier. It differs in being read-only, with Mandatory
			// access variants in place of the Wo and Rw list. Its default value variants again use
			// Definition with a zero-length IValidate array, so no validators are supplied.
			ValidationObject validationObject = new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Ro,
				DefaultDataType = DataTypes.OctetString,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = false,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "Serial Number",
				Index = 4133,
				SubIndex = 3,
				Unit = "",
				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
			};
			// All three entries at index 4133 are marked Presence.Optional and carry the same
			// empty Unit, limit and element strings.
			return validationObject;
		}


		/// <summary>
		/// Generates the string database.
		/// </summary>
		/// <returns>The string database.</returns>
		private static ValidationObject GenerateStringDatabase()
		{
			// String database, index 4134 subindex 0, is the only entry here with object type
			// Array, and both its default access type and default data type are None. Its limit,
			// element, default value and mapping variants are all NotDefined, so only the access,
			// data and object type variants are Mandatory.
			ValidationObject validationObject = new ValidationObject()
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
				DefaultParameterName = "String database",
				Index = 4134,
				SubIndex = 0,
				Unit = "",
				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined)
			};
			// As with the other factories, the object is returned without any further checks on
			// the values set above.
			return validationObject;
		}

		/// <summary>
		/// Generates the number string.
		/// </summary>
		/// <returns>The number string.</returns>
		private static ValidationObject GenerateNumberString()
		{
			// Number string uses index 4134 and subindex 0, the same pair as the string database
			// entry. It describes that pair as a read-only Unsigned8 Var with Mandatory mapping
			// variants. The two results therefore differ in object type, data type, access type
			// and mapping variants while sharing the same index and subindex.
			ValidationObject validationObject = new ValidationObject()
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
				DefaultParameterName = "Number string",
				Index = 4134,
				SubIndex = 0,
				Unit = "",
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
			// Its default value variants are NotDefined, unlike the Definition with an empty
			// IValidate array used by the three entries at index 4133.
			return validationObject;
		}

		/// <summary>
		/// Generates the string value.
		/// </summary>
		/// <returns>The string value.</returns>
		private static ValidationObject GenerateStringValue()
		{
			// String value, index 4134 subindex 1, is a write-only Unsigned8 and the first entry
			// in this file with DefaultMapable set to true. Its mapping variants use Definition
			// with a zero-length bool array, as for the revision number.
			ValidationObject validationObject = new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Wo,
				DefaultDataType = DataTypes.Unsigned8,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = true,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "String value",
				Index = 4134,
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
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
			};
			// Returned as a fresh instance, like every factory result in this part of the class.
			return validationObject;
		}

		/// <summary>
		/// Generates the info value.
		/// </summary>
		/// <returns>The info value.</returns>
		private static ValidationObject GenerateInfoValue()
		{
			// Info value, index 4134 subindex 2, matches the string value entry in data type,
			// object type, mapping default and every variant descriptor. It differs only in being
			// read-only, in its parameter name and in its subindex.
			ValidationObject validationObject = new ValidationObject()
			{
				DefaultAccessType = AccessTypes.Ro,
				DefaultDataType = DataTypes.Unsigned8,
				DefaultObjectType = ObjectTypes.Var,
				DefaultDefaultValue = "",
				DefaultHighLimit = "",
				DefaultLowLimit = "",
				DefaultMapable = true,
				DefaultMaxElements = "",
				DefaultMinElements = "",
				DefaultParameterName = "Info value",
				Index = 4134,
				SubIndex = 2,
				Unit = "",
				Presence = Presence.Optional,
				AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
				DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
				ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
				HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
				MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
			};
			// The last factory here follows the same pattern: one object per call, built only from
			// constants and with no inputs.
			return validationObject;
		}
	}
}
