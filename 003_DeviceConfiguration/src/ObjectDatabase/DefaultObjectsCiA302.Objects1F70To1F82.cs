/*
 * Supplies validation templates for object dictionary entries at indices 0x1F70 through 0x1F82
 * (decimal 8048 to 8066), as one part of the partial DefaultObjectsCiA302 class. Each static
 * property getter builds a new ValidationObject on every read. It first fills in the default
 * attributes of an entry: access, data and object type, default value, limits, element counts,
 * name, index and sub-index. It then attaches variant rules that mark each attribute as Mandatory,
 * NotDefined, or a Definition with a list of values. No state is shared between properties, so a
 * caller can change a returned object without affecting later reads. The properties have no
 * accessibility modifier, so they are private and only code inside DefaultObjectsCiA302 can read
 * them.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using System;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using GsdmlComposer.DeviceConfiguration.Enums;

    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Sub-index 1 of index 8048 (0x1F70) is a read-write Unsigned32 variable whose default is
        /// "0x0". It shares the parameter name "DDefault Value" with sub-index 2, but each read
        /// builds its own object, so the two templates never share instances.
        /// </summary>
        static ValidationObject DefaultsDC_1Rw_Unsigned32_DDefault_Value_DDefault_Valuesubindex01
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.Rw;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                // Default values are held as strings, and numeric ones are written in hexadecimal
                // form such as "0x0". Attributes with no default value are left as empty strings.
                result.DefaultDefaultValue = "0x0";
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                result.DefaultMaxElements = string.Empty;
                result.DefaultMinElements = string.Empty;
                result.DefaultParameterName = "DDefault Value";
                // Index and SubIndex are given in decimal, so 8048 here is 0x1F70. Together with
                // SubIndex they form the key this template describes.
                result.Index = 8048;
                result.SubIndex = 1;
                result.Unit = string.Empty;

				// Presence is Optional in every template in this file.
				result.Presence = Presence.Optional;
	            // Access type, both limits and the default value use a Definition variant, and
	            // each of those lists is created with zero entries. Data type, object type and
	            // mappability are Mandatory, and the element counts are NotDefined.
	            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
				result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
				result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
				result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
				result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
				result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
				result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
                return result;
            }
        }

		/// <summary>
		/// Sub-index 2 of index 8048 has the same variant rules as sub-index 1. Its data type is
		/// Domain instead of Unsigned32, and its DefaultDefaultValue is an empty string instead of
		/// "0x0".
		/// </summary>
		static ValidationObject DefaultsDC_1Rw_Domain_DDefault_Value_DDefault_Valuesubindex02
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.Rw;
                result.DefaultDataType = DataTypes.Domain;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = string.Empty;
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                result.DefaultMaxElements = string.Empty;
                result.DefaultMinElements = string.Empty;
                result.DefaultParameterName = "DDefault Value";
                result.Index = 8048;
                result.SubIndex = 2;
                result.Unit = string.Empty;

				result.Presence = Presence.Optional;
	            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
				result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
				result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
				result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
				result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
				result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
				result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
                return result;
            }
        }

		/// <summary>
		/// Sub-index 0 of index 8064 (0x1F80) is a read-write Unsigned32 variable with no default
		/// value. Unlike the 8048 entries, its access type is Mandatory, and its limits and default
		/// value are NotDefined rather than empty Definition lists.
		/// </summary>
		static ValidationObject DefaultsDC_1Rw_Unsigned32_DAuthentication_Int_DAsender_IDsubindex00
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.Rw;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = string.Empty;
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                result.DefaultMaxElements = string.Empty;
                result.DefaultMinElements = string.Empty;
                result.DefaultParameterName = "DAuthentication Int DAsender ID";
                result.Index = 8064;
                result.SubIndex = 0;
                result.Unit = string.Empty;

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
        }

		/// <summary>
		/// Sub-index 0 of index 8065 (0x1F81) is described as an array container. Access and data
		/// type are None, and the object type is Array.
		/// </summary>
		static ValidationObject DefaultsDC_0________DAuthentication_ARRAY_ARRAY_ARRAY_ARRAY_ARRAY_ARRAY_ARRAY_Subindex0subindex00
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.None;
                result.DefaultDataType = DataTypes.None;
                result.DefaultObjectType = ObjectTypes.Array;
                result.DefaultDefaultValue = string.Empty;
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                // The minimum and maximum element counts are strings set to the same value, so the
                // permitted element count is exactly 10.
                result.DefaultMaxElements = "10";
                result.DefaultMinElements = "10";
                result.DefaultParameterName = "DAuthentication ARRAY ARRAY ARRAY ARRAY ARRAY ARRAY ARRAY Subindex 0";
                result.Index = 8065;
                result.SubIndex = 0;
                result.Unit = string.Empty;

				result.Presence = Presence.Optional;
	            // For the array container, access and data type are NotDefined. Object type,
	            // limits, element counts, default value and mappability are all Mandatory.
	            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
				result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
				result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
				result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
                return result;
            }
        }

		/// <summary>
		/// This second template is also keyed to index 8065, sub-index 0, this time as a read-only
		/// Unsigned8 variable defaulting to "0x0". Which description a caller gets for that key
		/// depends on which property it reads. Here the default value is Mandatory, while the
		/// limits and element counts are NotDefined.
		/// </summary>
		static ValidationObject DefaultsDC_1Ro_Unsigned8_ARRAY_DNrOf_Object_Entries_ARRAY_DNrOf_Object_Entriessubindex00
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.Ro;
                result.DefaultDataType = DataTypes.Unsigned8;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "0x0";
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                result.DefaultMaxElements = string.Empty;
                result.DefaultMinElements = string.Empty;
                result.DefaultParameterName = "ARRAY DNrOf Object Entries ARRAY DNrOf Object Entries";
                result.Index = 8065;
                result.SubIndex = 0;
                result.Unit = string.Empty;

				result.Presence = Presence.Optional;
	            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
				result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
				result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
				result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
                return result;
            }
        }

		/// <summary>
		/// Sub-index 1 of index 8065 is a read-write Unsigned32 variable defaulting to "0x0", with
		/// access, data and object type all Mandatory.
		/// </summary>
		static ValidationObject DefaultsDC_1Rw_Unsigned32_Subindex_1_Subindex_1_Subindex_1_Subindex_1_Subindex_1_Subindex_1_Subindex_1_Subindex01
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.Rw;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "0x0";
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                result.DefaultMaxElements = string.Empty;
                result.DefaultMinElements = string.Empty;
                result.DefaultParameterName = "Subindex 1 Subindex 1 Subindex 1 Subindex 1 Subindex 1 Subindex 1 Subindex 1 Subindex 1";
                result.Index = 8065;
                result.SubIndex = 1;
                result.Unit = string.Empty;

				result.Presence = Presence.Optional;
	            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
				result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
				result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
				result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
				// This is the only template in the file whose default-value Definition list has
				// entries. It holds two IValidate items of different value types: a Value<string>
				// built from an empty string and a Value<ulong> of 0ul.
				result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0ul) });
				result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
                return result;
            }
        }

		/// <summary>
		/// Sub-index 0 of index 8066 (0x1F82) is an array container built the same way as the 8065
		/// array. The difference is its element counts.
		/// </summary>
		static ValidationObject DefaultsDC_10_Unsigned32_DAuthentication_Int_DAsender_subindexsubindex01
        {
            get
            {
                ValidationObject result =  new ValidationObject();
                result.DefaultAccessType = AccessTypes.None;
                result.DefaultDataType = DataTypes.None;
                result.DefaultObjectType = ObjectTypes.Array;
                result.DefaultDefaultValue = string.Empty;
                result.DefaultHighLimit = string.Empty;
                result.DefaultLowLimit = string.Empty;
                result.DefaultMapable = false;
                // Equal counts of "16" fix this array at sixteen elements, compared with ten for
                // index 8065.
                result.DefaultMaxElements = "16";
                result.DefaultMinElements = "16";
                result.DefaultParameterName = "DAuthentication Int DAsender";
                result.Index = 8066;
                result.SubIndex = 0;
                result.Unit = string.Empty;

				result.Presence = Presence.Optional;
	            // These variant rules mirror the 8065 array template: access and data type are
	            // NotDefined, and every other attribute is Mandatory.
	            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
				result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
				result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
				result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
				result.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
                return result;
            }
        }
    }
}
