/*
 * Builds ValidationObject descriptors for the entries at indexes 0x6447 and 0x6450, with each
 * private static method covering one index/subindex pair. Every method follows the same two-step
 * recipe. It first fills the Default* fields that describe the entry's default access type, data
 * type, object type, limits, element counts and parameter name text. It then sets Presence and the
 * *Variants fields, which say for each attribute whether it is Mandatory, NotDefined, or a
 * Definition, and can carry a list of allowed values or ranges. Each call creates a new object, so
 * a caller can change the returned instance without affecting later calls.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// This is a show by example. It contains specified values for all identities used in EDS extended. It also specifies if the parameters are mandatory, optional or not definable
	/// </summary>
  public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
  {
    /// <summary>
    /// Describes subindex 0 of 0x6447 as a read-only Unsigned8 Var. Unlike subindex 1, its
    /// default-value variant carries a range, and its high and low limit variants are NotDefined.
    /// </summary>
    private static ValidationObject InitObject6447Sub0()  //0x6447/ 0
    {
			ValidationObject identityObject = new ValidationObject();
			identityObject.DefaultAccessType = AccessTypes.Ro;
			identityObject.DefaultDataType = DataTypes.Unsigned8;
			identityObject.DefaultObjectType = ObjectTypes.Var;
			// Empty strings leave these defaults unset; of the text fields, only
			// DefaultParameterName is filled for this entry.
			identityObject.DefaultDefaultValue = "";
			identityObject.DefaultHighLimit = "";
			identityObject.DefaultLowLimit = "";
			identityObject.DefaultMapable = false;
			identityObject.DefaultMaxElements = "";
			identityObject.DefaultMinElements = "";
			identityObject.DefaultParameterName = "STR_1340";
			identityObject.Index = 0x6447;
			identityObject.SubIndex = 0;

			//This part handles the verification
			identityObject.Unit = "";
			// Every method here sets Presence to Optional.
			identityObject.Presence = Presence.Optional;   // Change this if needed, options: Mandatory, Optional, NotDefindable
			// Mandatory with no listed values, whereas the subindex 1 entries also list the
			// allowed access types.
			identityObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			identityObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			identityObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			identityObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			// Only the default value gets a concrete IValidate list in this method; every other
			// RangedValueVariants is built from its variant type alone.
			identityObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<UInt64>(0x00, 0xFE) }); // This is 0 - 254 decimal
			identityObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

      return identityObject;
    }

    /// <summary>
    /// Describes subindex 1 of 0x6447 as a read-write Integer32 Var. Its access type is limited to
    /// Rw, Rww or Wo, so Ro falls outside the listed variants.
    /// </summary>
    private static ValidationObject InitObject6447Sub1()  //0x6447/ 1
    {
			ValidationObject identityObject = new ValidationObject();
			identityObject.DefaultAccessType = AccessTypes.Rw;
			identityObject.DefaultDataType = DataTypes.Integer32;
			identityObject.DefaultObjectType = ObjectTypes.Var;
			// Holds the text STR_1298, the same text that InitObject6450 uses for
			// DefaultMinElements.
			identityObject.DefaultDefaultValue = "STR_1298";
			identityObject.DefaultHighLimit = "";
			identityObject.DefaultLowLimit = "";
			identityObject.DefaultMapable = false;
			identityObject.DefaultMaxElements = "";
			identityObject.DefaultMinElements = "";
			identityObject.DefaultParameterName = "STR_8302";
			identityObject.Index = 0x6447;
			identityObject.SubIndex = 1;

			//This part handles the verification
			identityObject.Unit = "";
			identityObject.Presence = Presence.Optional;   // Change this if needed, options: Mandatory, Optional, NotDefindable
			identityObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
			identityObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			identityObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			identityObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			// Mapable uses the Definition variant type with an empty Boolean list, unlike the
			// Mandatory variant used for the subindex 0 entries.
			identityObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[] { });

      return identityObject;
    }

    /// <summary>
    /// Describes 0x6450 itself as an Array with access and data type None. It sets the same Index
    /// and SubIndex (0x6450, 0) as InitObject6450Sub0, so only the object type and variant settings
    /// tell the two descriptors apart.
    /// </summary>
    private static ValidationObject InitObject6450()  //0x6450
    {
			ValidationObject identityObject = new ValidationObject();
			identityObject.DefaultAccessType = AccessTypes.None;
			identityObject.DefaultDataType = DataTypes.None;
			identityObject.DefaultObjectType = ObjectTypes.Array;
			identityObject.DefaultDefaultValue = "";
			identityObject.DefaultHighLimit = "";
			identityObject.DefaultLowLimit = "";
			identityObject.DefaultMapable = false;
			// These are the only non-empty element-count defaults here; every Var entry leaves
			// both empty.
			identityObject.DefaultMaxElements = "STR_252";
			identityObject.DefaultMinElements = "STR_1298";
			identityObject.DefaultParameterName = "STR_8864";
			identityObject.Index = 0x6450;
			identityObject.SubIndex = 0;

			//This part handles the verification
			identityObject.Unit = "";
			identityObject.Presence = Presence.Optional;   // Change this if needed, options: Mandatory, Optional, NotDefindable
			// Access type variants are NotDefined, while high and low limits are Mandatory. This
			// is the reverse of the limit rules used for the Var subentries.
			identityObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
			identityObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			identityObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			identityObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

      return identityObject;
    }

    /// <summary>
    /// Identical to InitObject6447Sub0 except for Index, including the 0x00 to 0xFE default-value
    /// range.
    /// </summary>
    private static ValidationObject InitObject6450Sub0()  //0x6450/ 0
    {
			ValidationObject identityObject = new ValidationObject();
			identityObject.DefaultAccessType = AccessTypes.Ro;
			identityObject.DefaultDataType = DataTypes.Unsigned8;
			identityObject.DefaultObjectType = ObjectTypes.Var;
			identityObject.DefaultDefaultValue = "";
			identityObject.DefaultHighLimit = "";
			identityObject.DefaultLowLimit = "";
			identityObject.DefaultMapable = false;
			identityObject.DefaultMaxElements = "";
			identityObject.DefaultMinElements = "";
			identityObject.DefaultParameterName = "STR_1340";
			identityObject.Index = 0x6450;
			identityObject.SubIndex = 0;

			//This part handles the verification
			identityObject.Unit = "";
			identityObject.Presence = Presence.Optional;   // Change this if needed, options: Mandatory, Optional, NotDefindable
			identityObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			identityObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			identityObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			identityObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<UInt64>(0x00, 0xFE) }); // This is 0 - 254 decimal
			identityObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

      return identityObject;
    }

    /// <summary>
    /// Describes subindex 1 of 0x6450 as a read-write Unsigned32 Var whose default value text is
    /// STR_0. It differs from InitObject6447Sub1 only in index, data type, default value and
    /// parameter name. It shares the Rw, Rww, Wo access list and the empty Definition list for
    /// mapable.
    /// </summary>
    private static ValidationObject InitObject6450Sub1()  //0x6450/ 1
    {
			ValidationObject identityObject = new ValidationObject();
			identityObject.DefaultAccessType = AccessTypes.Rw;
			identityObject.DefaultDataType = DataTypes.Unsigned32;
			identityObject.DefaultObjectType = ObjectTypes.Var;
			identityObject.DefaultDefaultValue = "STR_0";
			identityObject.DefaultHighLimit = "";
			identityObject.DefaultLowLimit = "";
			identityObject.DefaultMapable = false;
			identityObject.DefaultMaxElements = "";
			identityObject.DefaultMinElements = "";
			identityObject.DefaultParameterName = "STR_8138";
			identityObject.Index = 0x6450;
			identityObject.SubIndex = 1;

			//This part handles the verification
			identityObject.Unit = "";
			identityObject.Presence = Presence.Optional;   // Change this if needed, options: Mandatory, Optional, NotDefindable
			identityObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
			identityObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			identityObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			identityObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			identityObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			identityObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[] { });

      return identityObject;
    }
	}
}
