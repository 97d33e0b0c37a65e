/*
 * Builds the default validation entries for object dictionary indices 24866, 24867 and 24870 (hex
 * 6122, 6123 and 6126) within the CiA 401 default object database. Each private static factory
 * creates one ValidationObject for an index and sub-index pair. It fills the Default* values and
 * the Index and SubIndex address inside a block guarded by its own StringResources availability
 * key, then sets Presence and the variant rules that say how each attribute is checked. Parameter
 * names, default value text and element counts come from StringResources.Store by numeric key, not
 * from literals. The factories share no state and can be called in any order, and each builds its
 * own object.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using System;
using System.Collections.Generic;
using System.Text;
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase { 
    /// <summary>
    /// Specifies the default data base for the device based on the CiA 401 profile
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase 
    {
/// <summary>
/// Describes sub-index 0 of index 24866 as an optional read-only Unsigned8 variable with an empty
/// default value, whose default value is constrained by a single range of 0 to 254.
/// </summary>
private static ValidationObject CreateObject6122Sub0()
{
  ValidationObject validationObject = null;
  // Key 440 guards the Default* values and the address; the factories in this class each check
  // their own key, rising by 4 from 440 to 464 in file order.
  if (!StringResources.Store.IsUnavailable(440U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.Ro;
    validationObject.DefaultDataType = DataTypes.Unsigned8;
    validationObject.DefaultObjectType = ObjectTypes.Var;
    validationObject.DefaultDefaultValue = "";
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    validationObject.DefaultMaxElements = "";
    validationObject.DefaultMinElements = "";
    // Key 1340 is the parameter name shared by every sub-index 0 factory in this file.
    validationObject.DefaultParameterName = StringResources.Store.GetString(1340U);
    // 24866 is 0x6122, matching the method name.
    validationObject.Index = (ushort) 24866;
    validationObject.SubIndex = (byte) 0;
  }
  // Unit is empty and Presence is Optional for all seven entries built in this file.
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  // Upper and lower limits are NotDefined for this entry, while the two array headers in this file
  // mark them Mandatory.
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  // o is the same reference as validationObject, so the assignment made through o changes the
  // object that is returned.
  ValidationObject o = validationObject;
  // The variant type is passed as the raw enum value 3 rather than a named member; the same raw
  // value is used for every variant list built from an explicit array in this file.
  int s = 3;
  IValidate[] b = new IValidate[1];
  int index = 0;
  // The range bounds the default value by 0 and 254, one below the Unsigned8 maximum of 255, and
  // it is the only entry in the rule list.
  RangedValue<ulong> rangedValue = new RangedValue<ulong>(0UL, 254UL);
  b[index] = rangedValue;
  o.DefaultValueVariants = new RangedValueVariants((ValueVariantType) s, (IEnumerable<IValidate>) b);
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
  return validationObject;
}

/// <summary>
/// Describes sub-index 1 of index 24866 as an optional Unsigned32 variable that defaults to Rw
/// access, with its access type limited to a fixed list.
/// </summary>
private static ValidationObject CreateObject6122Sub1()
{
  ValidationObject validationObject = null;
  if (!StringResources.Store.IsUnavailable(444U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.Rw;
    validationObject.DefaultDataType = DataTypes.Unsigned32;
    validationObject.DefaultObjectType = ObjectTypes.Var;
    // Key 0 supplies the default value text; both sub-index 1 factories in this file use it.
    validationObject.DefaultDefaultValue = StringResources.Store.GetString(0U);
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    validationObject.DefaultMaxElements = "";
    validationObject.DefaultMinElements = "";
    // Key 3272 is the parameter name for this entry only; the 24867 sub-index 1 entry uses 3356
    // instead.
    validationObject.DefaultParameterName = StringResources.Store.GetString(3272U);
    validationObject.Index = (ushort) 24866;
    validationObject.SubIndex = (byte) 1;
  }
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  ValidationObject o = validationObject;
  int s = 3;
  // The accepted access types are exactly Rw, Rww and Wo. Ro is not in the list, even though it is
  // the default access type of the sub-index 0 entries.
  AccessTypes[] b = new AccessTypes[3];
  int index1 = 0;
  AccessTypes accessTypes1 = AccessTypes.Rw;
  b[index1] = accessTypes1;
  int index2 = 1;
  AccessTypes accessTypes2 = AccessTypes.Rww;
  b[index2] = accessTypes2;
  int index3 = 2;
  AccessTypes accessTypes3 = AccessTypes.Wo;
  b[index3] = accessTypes3;
  // The raw value 3 is cast to ValueVariantType, and the three-element array becomes the list of
  // allowed access types.
  o.AccessTypeVariants = new ValueVariants<AccessTypes>((ValueVariantType) s, (IEnumerable<AccessTypes>) b);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  // The default value rule is plain Mandatory here, with no range list, unlike the 0 to 254 range
  // used on sub-index 0.
  validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  // Mapable uses the Definition variant with an empty bool list, so no mapable value is listed.
  // The sub-index 0 entries use a plain Mandatory rule instead.
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, (IEnumerable<bool>) new bool[0]);
  return validationObject;
}

/// <summary>
/// Describes index 24867 itself as an optional Array with AccessTypes.None and DataTypes.None. Its
/// element-count bounds are read from the string store.
/// </summary>
private static ValidationObject CreateObject6123()
{
  ValidationObject validationObject = null;
  if (!StringResources.Store.IsUnavailable(448U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.None;
    validationObject.DefaultDataType = DataTypes.None;
    validationObject.DefaultObjectType = ObjectTypes.Array;
    validationObject.DefaultDefaultValue = "";
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    // Keys 252 and 1298 give the maximum and minimum element counts; the 24870 array header uses
    // the same pair, so both arrays get the same count bounds.
    validationObject.DefaultMaxElements = StringResources.Store.GetString(252U);
    validationObject.DefaultMinElements = StringResources.Store.GetString(1298U);
    validationObject.DefaultParameterName = StringResources.Store.GetString(3296U);
    validationObject.Index = (ushort) 24867;
    validationObject.SubIndex = (byte) 0;
  }
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  // Access type is NotDefined, in line with the None default above. High and low limits below are
  // Mandatory, the reverse of the sub-index entries.
  validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  // Mapable stays Mandatory on the array header, and its default is false.
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
  return validationObject;
}

/// <summary>
/// Applies the same rules as the 24866 sub-index 0 entry, including the 0 to 254 default value
/// range, to index 24867 under availability key 452.
/// </summary>
private static ValidationObject CreateObject6123Sub0()
{
  ValidationObject validationObject = null;
  if (!StringResources.Store.IsUnavailable(452U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.Ro;
    validationObject.DefaultDataType = DataTypes.Unsigned8;
    validationObject.DefaultObjectType = ObjectTypes.Var;
    validationObject.DefaultDefaultValue = "";
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    validationObject.DefaultMaxElements = "";
    validationObject.DefaultMinElements = "";
    validationObject.DefaultParameterName = StringResources.Store.GetString(1340U);
    validationObject.Index = (ushort) 24867;
    validationObject.SubIndex = (byte) 0;
  }
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  // As in the other sub-index 0 factories, o aliases validationObject, so the range rule lands on
  // the returned object.
  ValidationObject o = validationObject;
  int s = 3;
  IValidate[] b = new IValidate[1];
  int index = 0;
  RangedValue<ulong> rangedValue = new RangedValue<ulong>(0UL, 254UL);
  b[index] = rangedValue;
  o.DefaultValueVariants = new RangedValueVariants((ValueVariantType) s, (IEnumerable<IValidate>) b);
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
  return validationObject;
}

/// <summary>
/// Applies the same rules as the 24866 sub-index 1 entry to index 24867, with availability key 456
/// and parameter name key 3356.
/// </summary>
private static ValidationObject CreateObject6123Sub1()
{
  ValidationObject validationObject = null;
  if (!StringResources.Store.IsUnavailable(456U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.Rw;
    validationObject.DefaultDataType = DataTypes.Unsigned32;
    validationObject.DefaultObjectType = ObjectTypes.Var;
    validationObject.DefaultDefaultValue = StringResources.Store.GetString(0U);
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    validationObject.DefaultMaxElements = "";
    validationObject.DefaultMinElements = "";
    validationObject.DefaultParameterName = StringResources.Store.GetString(3356U);
    validationObject.Index = (ushort) 24867;
    validationObject.SubIndex = (byte) 1;
  }
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  ValidationObject o = validationObject;
  int s = 3;
  // The same three access types, Rw, Rww and Wo, are allowed as for sub-index 1 of 24866. A change
  // to one list does not carry over to the other, because each method builds its own array.
  AccessTypes[] b = new AccessTypes[3];
  int index1 = 0;
  AccessTypes accessTypes1 = AccessTypes.Rw;
  b[index1] = accessTypes1;
  int index2 = 1;
  AccessTypes accessTypes2 = AccessTypes.Rww;
  b[index2] = accessTypes2;
  int index3 = 2;
  AccessTypes accessTypes3 = AccessTypes.Wo;
  b[index3] = accessTypes3;
  o.AccessTypeVariants = new ValueVariants<AccessTypes>((ValueVariantType) s, (IEnumerable<AccessTypes>) b);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  // As for the other sub-index 1 entry, the empty list under Definition supplies no mapable
  // values.
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, (IEnumerable<bool>) new bool[0]);
  return validationObject;
}

/// <summary>
/// Array header for index 24870 (0x6126). It is built like the 24867 header except for availability
/// key 460 and parameter name key 3392.
/// </summary>
private static ValidationObject CreateObject6126()
{
  ValidationObject validationObject = null;
  if (!StringResources.Store.IsUnavailable(460U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.None;
    validationObject.DefaultDataType = DataTypes.None;
    validationObject.DefaultObjectType = ObjectTypes.Array;
    validationObject.DefaultDefaultValue = "";
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    validationObject.DefaultMaxElements = StringResources.Store.GetString(252U);
    validationObject.DefaultMinElements = StringResources.Store.GetString(1298U);
    validationObject.DefaultParameterName = StringResources.Store.GetString(3392U);
    // 24870 is 0x6126, matching the method name.
    validationObject.Index = (ushort) 24870;
    validationObject.SubIndex = (byte) 0;
  }
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
  return validationObject;
}

/// <summary>
/// Sub-index 0 of index 24870, with the same Ro Unsigned8 settings and 0 to 254 default value range
/// as the other sub-index 0 entries, under availability key 464.
/// </summary>
private static ValidationObject CreateObject6126Sub0()
{
  ValidationObject validationObject = null;
  if (!StringResources.Store.IsUnavailable(464U))
  {
    validationObject = new ValidationObject();
    validationObject.DefaultAccessType = AccessTypes.Ro;
    validationObject.DefaultDataType = DataTypes.Unsigned8;
    validationObject.DefaultObjectType = ObjectTypes.Var;
    validationObject.DefaultDefaultValue = "";
    validationObject.DefaultHighLimit = "";
    validationObject.DefaultLowLimit = "";
    validationObject.DefaultMapable = false;
    validationObject.DefaultMaxElements = "";
    validationObject.DefaultMinElements = "";
    validationObject.DefaultParameterName = StringResources.Store.GetString(1340U);
    validationObject.Index = (ushort) 24870;
    validationObject.SubIndex = (byte) 0;
  }
  validationObject.Unit = "";
  validationObject.Presence = Presence.Optional;
  validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
  validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
  validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
  validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
  validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
  ValidationObject o = validationObject;
  int s = 3;
  IValidate[] b = new IValidate[1];
  int index = 0;
  // Each call creates a new rule array and range, so no constraint object is shared between
  // entries, and changing one does not affect the others.
  RangedValue<ulong> rangedValue = new RangedValue<ulong>(0UL, 254UL);
  b[index] = rangedValue;
  o.DefaultValueVariants = new RangedValueVariants((ValueVariantType) s, (IEnumerable<IValidate>) b);
  validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
  return validationObject;
}
    }
}
