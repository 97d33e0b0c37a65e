/*
 * Builds the validation templates for object 0x1010: one array-typed entry and the Var entries at
 * sub-indices 0 to 3. Each method creates a new ValidationObject, fills its Default fields from
 * constants and from numbered lookups in ObjectDatabaseStrings, and sets Index and SubIndex. It
 * then sets Unit and Presence and attaches a variant rule set for every attribute: access type,
 * data type, object type, limits, element counts, default value and mapability. The methods share
 * no state and return a fresh object per call, so they need no call order.
 */
using System;


using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase 
{
  internal partial class  DefaultObjectsCiA301 : IDefaultObjectDataBase
  {

    #region CiA Objects

    /// <summary>
    /// Describes the array-typed entry itself. Access and data type are None, value and limit
    /// defaults are empty, and only the element-count bounds and the parameter name are read from
    /// ObjectDatabaseStrings.
    /// </summary>
    private static ValidationObject GetObject1010() 
    {
      ValidationObject oValObj = null;

      if (ObjectDatabaseStrings.IsSkipped(1748))

      { 
      } 
      else 
      {

        // A new instance on every call, so a caller may change the returned object without
        // affecting later calls.
        oValObj = new ValidationObject();

        // The array entry sets no access type, data type, value or limits of its own; those
        // attributes are given per sub-entry by the Var templates below.
        oValObj.DefaultAccessType  = AccessTypes.None;
        oValObj.DefaultDataType    = DataTypes.None;
        oValObj.DefaultObjectType  = ObjectTypes.Array;
        oValObj.DefaultDefaultValue= "";
        oValObj.DefaultHighLimit   = "";
        oValObj.DefaultLowLimit    = "";
        oValObj.DefaultMapable     = false;
        // The element-count bounds are filled only here; every Var sub-entry in this file leaves
        // DefaultMaxElements and DefaultMinElements empty.
        oValObj.DefaultMaxElements = ObjectDatabaseStrings.Get(11478);
        oValObj.DefaultMinElements = ObjectDatabaseStrings.Get(12390);
        oValObj.DefaultParameterName = ObjectDatabaseStrings.Get(15542);

        // 0x1000+0x10 evaluates to 0x1010 (4112 decimal). Every method here uses this same index
        // and differs only in SubIndex and defaults.
        oValObj.Index              = 0x1000+0x10;
        oValObj.SubIndex           = 0x0; 
        
      } 
      
      // Unit and Presence are set after the branch in the same way in every method, so each entry
      // of 0x1010 is Optional with an empty unit.
      oValObj.Unit               = "";
      oValObj.Presence           = Presence.Optional;

      // Every variant set is Mandatory but is given no list of alternatives, unlike the sub-entry
      // templates, which list allowed values for their limits or default value.
      oValObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      oValObj.DataTypeVariants   = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      oValObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      oValObj.HighLimitVariants  = new RangedValueVariants(ValueVariantType.Mandatory);
      oValObj.LowLimitVariants   = new RangedValueVariants(ValueVariantType.Mandatory);
      oValObj.MaxElementsVariants= new RangedValueVariants(ValueVariantType.Mandatory);
      oValObj.MinElementsVariants= new RangedValueVariants(ValueVariantType.Mandatory);
      oValObj.DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory);
      oValObj.MapableVariants    = new ValueVariants<bool>(ValueVariantType.Mandatory);
      
      return oValObj; 
    }

    /// <summary>
    /// Sub-index 0 is a read-only Unsigned8 Var whose high and low limits and name are looked up in
    /// ObjectDatabaseStrings.
    /// </summary>
    private static ValidationObject GetObject1010Sub0() 
    {
      ValidationObject oValObj = null;

      if (ObjectDatabaseStrings.IsSkipped(1752))

      { 
      } 
      else 
      {

        oValObj = new ValidationObject();

        oValObj.DefaultAccessType  = AccessTypes.Ro;
        oValObj.DefaultDataType    = DataTypes.Unsigned8;
        oValObj.DefaultObjectType  = ObjectTypes.Var;
        oValObj.DefaultDefaultValue= "";
        oValObj.DefaultHighLimit   = ObjectDatabaseStrings.Get(15588);
        oValObj.DefaultLowLimit    = ObjectDatabaseStrings.Get(15600);
        oValObj.DefaultMapable     = false;
        oValObj.DefaultMaxElements = "";
        oValObj.DefaultMinElements = "";
        oValObj.DefaultParameterName = ObjectDatabaseStrings.Get(10978);
        
        
        oValObj.Index              = 0x1000+0x10;
        oValObj.SubIndex           = 0x0; 
      } 
      
      oValObj.Unit               = "";
      oValObj.Presence           = Presence.Optional;

      oValObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
      oValObj.DataTypeVariants   = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      oValObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // Each value-bearing attribute lists two alternatives: an empty string or a ulong range. The
      // high-limit range starts at 0 while the low-limit range starts at 1, so a low limit of 0
      // fits neither low-limit alternative but fits the high-limit and default-value lists.
      oValObj.HighLimitVariants  = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(0,127)});
      oValObj.LowLimitVariants   = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1,127)});
      // Element counts are NotDefined, which matches the empty DefaultMaxElements and
      // DefaultMinElements set above for a Var entry.
      oValObj.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(0,127)});
      oValObj.MapableVariants    = new ValueVariants<bool>(ValueVariantType.Mandatory);
      
      return oValObj; 
    }

    /// <summary>
    /// Sub-index 1 is a read-write Unsigned32 Var with no limits. Only its name is looked up; all
    /// other defaults are constants or empty.
    /// </summary>
    private static ValidationObject GetObject1010Sub1() 
    {
      ValidationObject oValObj = null;

      if (ObjectDatabaseStrings.IsSkipped(1756))

      { 
      } 
      else 
      {

        oValObj = new ValidationObject();

        oValObj.DefaultAccessType  = AccessTypes.Rw;
        oValObj.DefaultDataType    = DataTypes.Unsigned32;
        oValObj.DefaultObjectType  = ObjectTypes.Var;
        oValObj.DefaultDefaultValue= "";
        oValObj.DefaultHighLimit   = "";
        oValObj.DefaultLowLimit    = "";
        oValObj.DefaultMapable     = false;
        oValObj.DefaultMaxElements = "";
        oValObj.DefaultMinElements = "";
        oValObj.DefaultParameterName = ObjectDatabaseStrings.Get(15610);


        oValObj.Index              = 0x1000+0x10;
        oValObj.SubIndex           = 0x1; 
      } 
      
      oValObj.Unit               = "";
      oValObj.Presence           = Presence.Optional;
      // Access type lists both Rw and Ro, so the Rw default is one of two listed options rather
      // than the only one.
      oValObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {AccessTypes.Rw, AccessTypes.Ro});
      
      oValObj.DataTypeVariants   = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      oValObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      // Limits and element counts are NotDefined, consistent with the empty DefaultHighLimit,
      // DefaultLowLimit and element defaults above.
      oValObj.HighLimitVariants  = new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.LowLimitVariants   = new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      // The default value lists an empty string and four single values, 0, 1, 2 and 3, each as
      // Value rather than RangedValue. For example, 4 matches none of the five entries, while 2
      // matches Value<ulong>(2).
      oValObj.DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0),
                                                                                                                               new Value<ulong>(1), new Value<ulong>(2),
                                                                                                                               new Value<ulong>(3)});
      oValObj.MapableVariants    = new ValueVariants<bool>(ValueVariantType.Mandatory);
      
      return oValObj; 
    }

    /// <summary>
    /// Sub-index 2 repeats the Sub-index 1 template: read-write Unsigned32 Var, access Rw or Ro,
    /// default value empty or 0 to 3. Only its SubIndex and the looked-up name differ.
    /// </summary>
    private static ValidationObject GetObject1010Sub2() 
    {
      ValidationObject oValObj = null;

      if (ObjectDatabaseStrings.IsSkipped(1760))

      { 
      } 
      else 
      {
        oValObj = new ValidationObject();

        oValObj.DefaultAccessType  = AccessTypes.Rw;
        oValObj.DefaultDataType    = DataTypes.Unsigned32;
        oValObj.DefaultObjectType  = ObjectTypes.Var;
        oValObj.DefaultDefaultValue= "";
        oValObj.DefaultHighLimit   = "";
        oValObj.DefaultLowLimit    = "";
        oValObj.DefaultMapable     = false;
        oValObj.DefaultMaxElements = "";
        oValObj.DefaultMinElements = "";
        oValObj.DefaultParameterName = ObjectDatabaseStrings.Get(15652);

        oValObj.Index              = 0x1000+0x10;
        // SubIndex 0x2 together with Index 0x1010 places this template beside the sub-index 1
        // template under the same object.
        oValObj.SubIndex           = 0x2; 
      } 
      
      oValObj.Unit               = "";
      oValObj.Presence           = Presence.Optional;
      oValObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {AccessTypes.Rw, AccessTypes.Ro});
      
      oValObj.DataTypeVariants   = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      oValObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      oValObj.HighLimitVariants  = new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.LowLimitVariants   = new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      // Same five-entry list as sub-index 1, so any change to the allowed default values has to be
      // repeated in each of sub-indices 1 to 3.
      oValObj.DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0),
                                                                                                                               new Value<ulong>(1), new Value<ulong>(2),
                                                                                                                               new Value<ulong>(3)});
      oValObj.MapableVariants    = new ValueVariants<bool>(ValueVariantType.Mandatory);
      
      return oValObj; 
    }

    /// <summary>
    /// Sub-index 3 is the third copy of the same read-write Unsigned32 template, differing only in
    /// SubIndex 0x3 and the looked-up name.
    /// </summary>
    private static ValidationObject GetObject1010Sub3() 
    {
      ValidationObject oValObj = null;

      if (ObjectDatabaseStrings.IsSkipped(1764))

      { 
      } 
      else 
      {
        oValObj = new ValidationObject();

        oValObj.DefaultAccessType  = AccessTypes.Rw;
        oValObj.DefaultDataType    = DataTypes.Unsigned32;
        oValObj.DefaultObjectType  = ObjectTypes.Var;
        oValObj.DefaultDefaultValue= "";
        oValObj.DefaultHighLimit   = "";
        oValObj.DefaultLowLimit    = "";
        oValObj.DefaultMapable     = false;
        oValObj.DefaultMaxElements = "";
        oValObj.DefaultMinElements = "";
        oValObj.DefaultParameterName = ObjectDatabaseStrings.Get(15714);

        oValObj.Index              = 0x1000+0x10;
        oValObj.SubIndex           = 0x3; 
      } 
      
      oValObj.Unit               = "";
      oValObj.Presence           = Presence.Optional;
      // Access type again lists Rw and Ro, matching sub-indices 1 and 2.
      oValObj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] {AccessTypes.Rw, AccessTypes.Ro});
      
      oValObj.DataTypeVariants   = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
      oValObj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
      oValObj.HighLimitVariants  = new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.LowLimitVariants   = new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      oValObj.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
      // The default value is again limited to an empty string or one of 0 to 3, the same as
      // sub-indices 1 and 2.
      oValObj.DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new Value<string>(string.Empty), new Value<ulong>(0),
                                                                                                                               new Value<ulong>(1), new Value<ulong>(2),
                                                                                                                               new Value<ulong>(3)});
      oValObj.MapableVariants    = new ValueVariants<bool>(ValueVariantType.Mandatory);
      
      return oValObj; 
    }


#endregion
    }
}
