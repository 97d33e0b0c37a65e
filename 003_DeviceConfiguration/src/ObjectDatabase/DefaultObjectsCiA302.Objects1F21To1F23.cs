/*
 * Builds fixed validation templates for object-dictionary entries at indices 7969, 7970 and 7971
 * (0x1F21 to 0x1F23), one ValidationObject per entry or sub-entry. Each private static factory
 * creates a new instance, assigns every default field and every variant rule, and returns it, so
 * no state is shared between calls. The two array headers (7970 and 7971 at subindex 0) leave
 * access and data type NotDefined but make limits, element counts and default value Mandatory.
 * Their subindex 0 and 1 entries follow a Ro Unsigned8 and a Rw Domain pattern.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;


namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        
        /// <summary>
        /// Subindex 1 of index 7969 is a read-write Domain variable. It differs from the other
        /// subindex 1 templates in two ways: its default value comes from EncodedStrings entry 0
        /// rather than being empty, and its DefaultValueVariants is Mandatory rather than
        /// NotDefined.
        /// </summary>
        private static ValidationObject CreateObject1F21Sub1()
        {
            ValidationObject o = new ValidationObject();

o.DefaultAccessType=
 AccessTypes.Rw;o.DefaultDataType=
 DataTypes.
     Domain;o.DefaultObjectType=ObjectTypes.Var;
// Empty strings mark fields with no default; the NotDefined limit and element variants below match
// them.
o.DefaultDefaultValue=EncodedStrings.Get(
    0);o.DefaultHighLimit="";
o.DefaultLowLimit="";o.DefaultMapable=false;
o.DefaultMaxElements=
    "";o.DefaultMinElements="";
// 7969 is 0x1F21. Unit is empty and Presence is Optional, so this sub-entry is not required in a
// device description.
o.DefaultParameterName=EncodedStrings.Get(11590);o.Index=7969;o.SubIndex=
        1;o.Unit="";o.Presence=Presence.Optional;o.AccessTypeVariants=new ValueVariants<AccessTypes>(
 ValueVariantType.Mandatory);
            // Access, data and object type rules are Mandatory; every limit and element-count rule
            // is NotDefined, since a Domain variable here carries no range.
            o.DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory);o.ObjectTypeVariants=
new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
o.HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined);o.LowLimitVariants=new RangedValueVariants(
    ValueVariantType.NotDefined);o.MaxElementsVariants=
        new RangedValueVariants(
 ValueVariantType.NotDefined);
o.MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined);o.DefaultValueVariants=
    new RangedValueVariants(
 ValueVariantType.Mandatory);o.MapableVariants=new ValueVariants<bool>(
        ValueVariantType.Mandatory);

            return o;
        }
        
        /// <summary>
        /// Header of the array at index 7970 (0x1F22), stored at subindex 0. The array as a whole
        /// has no access or data type, so those are None with NotDefined rules, while ObjectType is
        /// Array.
        /// </summary>
        private static ValidationObject CreateObject1F22()
        {
            ValidationObject o = new ValidationObject();

o.DefaultAccessType=
 AccessTypes.None;o.DefaultDataType=
 DataTypes.
     None;o.DefaultObjectType=ObjectTypes.Array;
o.DefaultDefaultValue="";o.DefaultHighLimit="";
o.DefaultLowLimit="";o.DefaultMapable=false;
// Both element-count defaults read the same EncodedStrings entry (11478), so the default minimum
// and maximum are equal. The same entry is used for the array at 7971.
o.DefaultMaxElements=
    EncodedStrings.Get(11478);o.DefaultMinElements=EncodedStrings.Get(11478);
o.DefaultParameterName=EncodedStrings.Get(11638);o.Index=7970;o.SubIndex=
        0;o.Unit="";o.Presence=Presence.Optional;o.AccessTypeVariants=new ValueVariants<AccessTypes>(
 ValueVariantType.NotDefined);
            o.DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.NotDefined);o.ObjectTypeVariants=
new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
// Unlike the sub-entry templates, the array header makes the high/low limit and min/max element
// rules Mandatory.
o.HighLimitVariants=new RangedValueVariants(ValueVariantType.Mandatory);o.LowLimitVariants=new RangedValueVariants(
    ValueVariantType.Mandatory);o.MaxElementsVariants=
        new RangedValueVariants(
 ValueVariantType.Mandatory);
o.MinElementsVariants=new RangedValueVariants(ValueVariantType.Mandatory);o.DefaultValueVariants=
    new RangedValueVariants(
 ValueVariantType.Mandatory);o.MapableVariants=new ValueVariants<bool>(
        ValueVariantType.Mandatory);

            return o;
        }
        
        /// <summary>
        /// Count entry of array 7970. It shares subindex 0 with the header built in
        /// CreateObject1F22, so both describe the same index/subindex pair.
        /// </summary>
        private static ValidationObject CreateObject1F22Sub0()
        {
            ValidationObject o = new ValidationObject();

o.DefaultAccessType=
 AccessTypes.Ro;o.DefaultDataType=
 DataTypes.
     Unsigned8;o.DefaultObjectType=ObjectTypes.Var;
// Default value entry 11510 and parameter name entry 10978 are the same as in
// CreateObject1F23Sub0, so both arrays' count entries start identical apart from Index.
o.DefaultDefaultValue=EncodedStrings.Get(11510);o.DefaultHighLimit="";
o.DefaultLowLimit="";o.DefaultMapable=false;
o.DefaultMaxElements=
    "";o.DefaultMinElements="";
// Read-only Unsigned8 with Mandatory type and default-value rules; no limits or element counts
// apply.
o.DefaultParameterName=EncodedStrings.Get(10978);o.Index=7970;o.SubIndex=
        0;o.Unit="";o.Presence=Presence.Optional;o.AccessTypeVariants=new ValueVariants<AccessTypes>(
 ValueVariantType.Mandatory);
            o.DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory);o.ObjectTypeVariants=
new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
o.HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined);o.LowLimitVariants=new RangedValueVariants(
    ValueVariantType.NotDefined);o.MaxElementsVariants=
        new RangedValueVariants(
 ValueVariantType.NotDefined);
o.MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined);o.DefaultValueVariants=
    new RangedValueVariants(
 ValueVariantType.Mandatory);o.MapableVariants=new ValueVariants<bool>(
        ValueVariantType.Mandatory);

            return o;
        }
        
        /// <summary>
        /// First data element of array 7970: a read-write Domain whose default value is empty and
        /// whose DefaultValueVariants is NotDefined.
        /// </summary>
        private static ValidationObject CreateObject1F22Sub1()
        {
            ValidationObject o = new ValidationObject();

            o.DefaultAccessType = AccessTypes.Rw;
            o.DefaultDataType = DataTypes.Domain;
            o.DefaultObjectType = ObjectTypes.Var;
            o.DefaultDefaultValue = "";
            o.DefaultHighLimit = "";
            o.DefaultLowLimit = "";
            o.DefaultMapable = false;
            o.DefaultMaxElements = "";
            o.DefaultMinElements = "";
            o.DefaultParameterName = EncodedStrings.Get(11664);
            o.Index = 7970;
            o.SubIndex = 1;
            o.Unit= "";
            o.Presence= Presence.Optional;
            o.AccessTypeVariants= new ValueVariants<AccessTypes>(ValueVariantType.
 Mandatory);
            o.DataTypeVariants= new ValueVariants<DataTypes>(ValueVariantType.
 Mandatory);
            // Only template here that passes a list of alternatives. Besides the Mandatory rule,
            // ObjectTypes.Var and ObjectTypes.Domain are both given to the ObjectType rule, while
            // the default stays Var.
            o.ObjectTypeVariants= new ValueVariants<ObjectTypes>(ValueVariantType.
 Mandatory, new[] {
 ObjectTypes.Var, ObjectTypes.Domain });
            o.HighLimitVariants= new RangedValueVariants(ValueVariantType.
 NotDefined);
            o.LowLimitVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            // NotDefined here, while the 7969 sub 1 template marks its default value Mandatory.
            o.DefaultValueVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MapableVariants= new ValueVariants<bool>(ValueVariantType.
 Mandatory);
            
            return o;
        }
        
        /// <summary>
        /// Header of the array at index 7971 (0x1F23). Its field values and rules are the same as
        /// CreateObject1F22 apart from Index and parameter name.
        /// </summary>
        private static ValidationObject CreateObject1F23()
        {
            ValidationObject o = new ValidationObject();

            o.DefaultAccessType = AccessTypes.None;
            o.DefaultDataType = DataTypes.None;
            o.DefaultObjectType = ObjectTypes.Array;
            o.DefaultDefaultValue = "";
            o.DefaultHighLimit = "";
            o.DefaultLowLimit = "";
            o.DefaultMapable = false;
            // Same shared element-count entry as the 7970 header, keeping the default min and max
            // equal.
            o.DefaultMaxElements = EncodedStrings.Get(11478);
            o.DefaultMinElements = EncodedStrings.Get(11478);
            o.DefaultParameterName = EncodedStrings.Get(11706);
            o.Index = 7971;
            o.SubIndex = 0;
            o.Unit= "";
            o.Presence= Presence.Optional;
            o.AccessTypeVariants= new ValueVariants<AccessTypes>(ValueVariantType.
 NotDefined);
            o.DataTypeVariants= new ValueVariants<DataTypes>(ValueVariantType.
 NotDefined);
            o.ObjectTypeVariants= new ValueVariants<ObjectTypes>(ValueVariantType.
 Mandatory);
            o.HighLimitVariants= new RangedValueVariants(ValueVariantType.
 Mandatory);
            o.LowLimitVariants= new RangedValueVariants(ValueVariantType.Mandatory);
            o.MaxElementsVariants= new RangedValueVariants(ValueVariantType.Mandatory);
            o.MinElementsVariants= new RangedValueVariants(ValueVariantType.Mandatory);
            // The header's default value is empty, yet its DefaultValueVariants is Mandatory, as
            // in the 7970 header.
            o.DefaultValueVariants= new RangedValueVariants(ValueVariantType.Mandatory);
            o.MapableVariants= new ValueVariants<bool>(ValueVariantType.
 Mandatory);
            
            return o;
        }
        
        /// <summary>
        /// Count entry of array 7971. It copies CreateObject1F22Sub0 except Index, so a change to
        /// one count template usually needs the same change in the other.
        /// </summary>
        private static ValidationObject CreateObject1F23Sub0()
        {
            ValidationObject o = new ValidationObject();

            o.DefaultAccessType = AccessTypes.Ro;
            o.DefaultDataType = DataTypes.Unsigned8;
            o.DefaultObjectType = ObjectTypes.Var;
            // EncodedStrings entry 11510 is the default count shared with the 7970 count entry.
            o.DefaultDefaultValue = EncodedStrings.Get(11510);
            o.DefaultHighLimit = "";
            o.DefaultLowLimit = "";
            o.DefaultMapable = false;
            o.DefaultMaxElements = "";
            o.DefaultMinElements = "";
            o.DefaultParameterName = EncodedStrings.Get(10978);
            o.Index = 7971;
            o.SubIndex = 0;
            o.Unit= "";
            o.Presence= Presence.Optional;
            o.AccessTypeVariants= new ValueVariants<AccessTypes>(ValueVariantType.
 Mandatory);
            o.DataTypeVariants= new ValueVariants<DataTypes>(ValueVariantType.
 Mandatory);
            o.ObjectTypeVariants= new ValueVariants<ObjectTypes>(ValueVariantType.
 Mandatory);
            o.HighLimitVariants= new RangedValueVariants(ValueVariantType.
 NotDefined);
            o.LowLimitVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.DefaultValueVariants= new RangedValueVariants(ValueVariantType.
 Mandatory);
            o.MapableVariants= new ValueVariants<bool>(ValueVariantType.
 Mandatory);
            
            return o;
        }
        
        /// <summary>
        /// First data element of array 7971: a read-write Domain like CreateObject1F22Sub1, but its
        /// ObjectType rule is Mandatory with no Var/Domain alternatives.
        /// </summary>
        private static ValidationObject CreateObject1F23Sub1()
        {
            ValidationObject o = new ValidationObject();

            o.DefaultAccessType = AccessTypes.Rw;
            o.DefaultDataType = DataTypes.Domain;
            o.DefaultObjectType = ObjectTypes.Var;
            o.DefaultDefaultValue = "";
            o.DefaultHighLimit = "";
            o.DefaultLowLimit = "";
            o.DefaultMapable = false;
            o.DefaultMaxElements = "";
            o.DefaultMinElements = "";
            // Parameter name entry 11740 is specific to this template; Index 7971 and SubIndex 1
            // place it under the array header above.
            o.DefaultParameterName = 
EncodedStrings.Get(11740);o.Index=7971;o.SubIndex=1;

            o.Unit= "";
            o.Presence= Presence.Optional;
            o.AccessTypeVariants= new ValueVariants<AccessTypes>(ValueVariantType.
 Mandatory);
            o.DataTypeVariants= new ValueVariants<DataTypes>(ValueVariantType.
 Mandatory);
            o.ObjectTypeVariants= new ValueVariants<ObjectTypes>(ValueVariantType.
 Mandatory);
            o.HighLimitVariants= new RangedValueVariants(ValueVariantType.
 NotDefined);
            o.LowLimitVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MaxElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            o.MinElementsVariants= new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is NotDefined, matching the empty DefaultDefaultValue set above.
            o.DefaultValueVariants= new RangedValueVariants(ValueVariantType.
 NotDefined);
            o.MapableVariants= new ValueVariants<bool>(ValueVariantType.
 Mandatory);
            
            return o;
        }
    }
}
