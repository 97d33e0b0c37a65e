/*
 * Builds the validation descriptions for three sub-entries of object 8081: subindex 1 "Comission
 * Profile Area", subindex 2 "Comission Profile Area Start Addr" and subindex 3 "Device Profile".
 * Each private static builder returns a new ValidationObject on every call, so callers get
 * independent instances. The three differ only in default value, parameter name and subindex. All
 * three are optional, read-write Unsigned16 Var entries that are not mappable.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
	{
		/// <summary>
		/// Builder for subindex 1, the only one of the three whose default value is "1" rather than
		/// "0".
		/// </summary>
		private static ValidationObject CreateComissionProfileArea()
		{
			// Properties are set one by one on a fresh object, so nothing is shared between calls
			// or with the other builders.
			var validationObject = new ValidationObject();
			validationObject.DefaultAccessType = AccessTypes.Rw;
			validationObject.DefaultDataType = DataTypes.Unsigned16;
			validationObject.DefaultObjectType = ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "1";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Comission Profile Area";
			// The index is written in decimal: 8081 = 0x1F91 (1·4096 + 15·256 + 9·16 + 1), the hex
			// form used for indices such as 0x1005 elsewhere. The subindex on the next line is
			// what tells the three entries apart.
			validationObject.Index = 8081;
			validationObject.SubIndex = 1;
			validationObject.Unit = "";
			validationObject.Presence = Presence.Optional;
			// Each Default value set above has a matching Variants rule. Access type and the high
			// and low limits use Definition with an empty list. Data type, object type and
			// mappability use Mandatory. Element counts use NotDefined.
			validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
			validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			// Only the element-count rules are NotDefined, and they are built without any value
			// list.
			validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			// The default-value rule is Definition with an empty validator array, built the same
			// way as the two limit rules above.
			validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
			return validationObject;
		}

		/// <summary>
		/// Builder for subindex 2. It matches subindex 1 except for its default value, name and
		/// subindex, so a change to the shared shape has to be repeated in all three methods.
		/// </summary>
		private static ValidationObject CreateComissionProfileAreaStartAddr()
		{
			var validationObject = new ValidationObject();
			validationObject.DefaultAccessType = AccessTypes.Rw;
			validationObject.DefaultDataType = DataTypes.Unsigned16;
			validationObject.DefaultObjectType = ObjectTypes.Var;
			// Default "0" here, where subindex 1 uses "1".
			validationObject.DefaultDefaultValue = "0";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Comission Profile Area Start Addr";
			// Same index 8081 as the other two builders; only the subindex differs.
			validationObject.Index = 8081;
			validationObject.SubIndex = 2;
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
		/// Builder for subindex 3, with default "0" like subindex 2 and otherwise the same shape as
		/// both.
		/// </summary>
		private static ValidationObject CreateDeviceProfile()
		{
			var validationObject = new ValidationObject();
			validationObject.DefaultAccessType = AccessTypes.Rw;
			validationObject.DefaultDataType = DataTypes.Unsigned16;
			validationObject.DefaultObjectType = ObjectTypes.Var;
			validationObject.DefaultDefaultValue = "0";
			validationObject.DefaultHighLimit = "";
			validationObject.DefaultLowLimit = "";
			validationObject.DefaultMapable = false;
			validationObject.DefaultMaxElements = "";
			validationObject.DefaultMinElements = "";
			validationObject.DefaultParameterName = "Device Profile";
			validationObject.Index = 8081;
			// Subindex 3 completes the sequence 1, 2, 3 under index 8081 in this file.
			validationObject.SubIndex = 3;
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
			// The mappability default of false is paired with a Mandatory rule, as in the other
			// two builders.
			validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
			return validationObject;
		}
	}
}
