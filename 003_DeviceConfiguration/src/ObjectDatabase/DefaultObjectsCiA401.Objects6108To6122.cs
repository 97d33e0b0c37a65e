/*
 * Builds validation templates for three array objects of a device object dictionary at indexes
 * 24840, 24864 and 24866, and for sub-index entries 0 and 1 of the first two. Each factory creates
 * a fresh ValidationObject, fills its default attribute values in an object initializer, and then
 * assigns one variant rule per attribute. A rule marks the attribute as Mandatory or NotDefined,
 * or uses Definition to restrict it to listed values or a range. The factories share no state and
 * take no arguments, so they can be called in any order. Parameter names and some element counts
 * are read from EncryptedStrings by number.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Returns the header template for the array at Index 24840, which is 0x6108 (6·4096 +
        /// 1·256 + 8). It has object type Array with access type and data type None, because those
        /// attributes belong to the sub-entries. Max and min element counts come from string-table
        /// entries 252 and 1298.
        /// </summary>
        private static ValidationObject CreateObject6108()
        {
            // Attributes this entry does not give a value for are set to empty strings rather than
            // left null.
            ValidationObject att68 = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = EncryptedStrings.Get(252),
                DefaultMinElements = EncryptedStrings.Get(1298),
                DefaultParameterName = EncryptedStrings.Get(3050),
                Index = 24840,
                SubIndex = 0
            };
            att68.Unit = "";
            // Optional presence means the template allows the object to be absent.
            att68.Presence = Presence.Optional;
            // NotDefined here matches DefaultAccessType None, so the header carries no access type
            // of its own. Every other attribute rule below is Mandatory.
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return att68;
        }

        /// <summary>
        /// Returns the template for sub-index 0 of 0x6108: a read-only Unsigned8 Var. It shares
        /// Index 24840 and SubIndex 0 with the header from CreateObject6108, but differs in object
        /// type (Var instead of Array) and in access and data type.
        /// </summary>
        private static ValidationObject CreateObject6108Sub0()
        {
            ValidationObject att68 = new ValidationObject()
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
                DefaultParameterName = EncryptedStrings.Get(1340),
                Index = 24840,
                SubIndex = 0
            };
            att68.Unit = "";
            att68.Presence = Presence.Optional;
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // High and low limits are NotDefined for this entry, whereas the array header marks
            // them Mandatory.
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is checked against a single RangedValue<ulong> built from 0 and
            // 254. For example, 255 lies above the upper bound of 254.
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, 
                new IValidate[] { new RangedValue<ulong>(0, 254) });
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return att68;
        }

        /// <summary>
        /// Returns the template for sub-index 1 of 0x6108: an Unsigned16 Var that defaults to Rw.
        /// Its default value comes from string-table entry 0.
        /// </summary>
        private static ValidationObject CreateObject6108Sub1()
        {
            ValidationObject att68 = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = EncryptedStrings.Get(0),
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = EncryptedStrings.Get(3120),
                Index = 24840,
                SubIndex = 1
            };
            att68.Unit = "";
            att68.Presence = Presence.Optional;
            // Access is limited to Rw, Rww or Wo. The default Rw is one of these, so the
            // template's own default passes its own rule.
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,
                new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable uses Definition with an empty bool array, so the rule lists no values.
            // DefaultMapable is false.
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            return att68;
        }

        /// <summary>
        /// Returns the header template for the array at Index 24864, which is 0x6120 (24576 + 256 +
        /// 32). It follows the same pattern as CreateObject6108, but takes its parameter name from
        /// string-table entry 3164.
        /// </summary>
        private static ValidationObject CreateObject6120()
        {
            ValidationObject att68 = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = EncryptedStrings.Get(252),
                DefaultMinElements = EncryptedStrings.Get(1298),
                DefaultParameterName = EncryptedStrings.Get(3164),
                Index = 24864,
                SubIndex = 0
            };
            att68.Unit = "";
            att68.Presence = Presence.Optional;
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // As on every array header in this file, the default value rule is Mandatory even
            // though DefaultDefaultValue is an empty string.
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return att68;
        }

        /// <summary>
        /// Returns the sub-index 0 template for 0x6120. It matches CreateObject6108Sub0 field for
        /// field except for Index, including parameter-name entry 1340 and the 0 to 254
        /// default-value range.
        /// </summary>
        private static ValidationObject CreateObject6120Sub0()
        {
            ValidationObject att68 = new ValidationObject()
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
                DefaultParameterName = EncryptedStrings.Get(1340),
                Index = 24864,
                SubIndex = 0
            };
            att68.Unit = "";
            att68.Presence = Presence.Optional;
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This is the same single-range rule as in CreateObject6108Sub0. A default such as 300
            // falls outside it because it is above 254.
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                new IValidate[] { new RangedValue<ulong>(0, 254) });
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return att68;
        }

        /// <summary>
        /// Returns the sub-index 1 template for 0x6120: a read-only Unsigned32 Var. Unlike
        /// sub-index 1 of 0x6108, it has no default value from the string table.
        /// </summary>
        private static ValidationObject CreateObject6120Sub1()
        {
            ValidationObject att68 = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = EncryptedStrings.Get(3202),
                Index = 24864,
                SubIndex = 1
            };
            att68.Unit = "";
            att68.Presence = Presence.Optional;
            // Only the read-oriented types Ro and Rwr are listed. Sub-index 1 of 0x6108 instead
            // lists Rw, Rww and Wo.
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,
                new AccessTypes[] { AccessTypes.Ro, AccessTypes.Rwr });
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This rule stays Mandatory even though DefaultDefaultValue is an empty string here.
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // As in CreateObject6108Sub1, the mapable rule is a Definition with no listed values.
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            return att68;
        }

        /// <summary>
        /// Returns the header template for the array at Index 24866, which is 0x6122 (24576 + 256 +
        /// 34). It copies the header pattern of CreateObject6108 and CreateObject6120, changing
        /// only the Index and the parameter-name entry 3226.
        /// </summary>
        private static ValidationObject CreateObject6122()
        {
            ValidationObject att68 = new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = EncryptedStrings.Get(252),
                DefaultMinElements = EncryptedStrings.Get(1298),
                DefaultParameterName = EncryptedStrings.Get(3226),
                Index = 24866,
                SubIndex = 0
            };
            att68.Unit = "";
            att68.Presence = Presence.Optional;
            // As on the other two headers, access type is NotDefined while the data type and
            // object type rules are Mandatory.
            att68.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            att68.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            att68.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            att68.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            att68.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The mapable rule is Mandatory here, while DefaultMapable stays false as it does on
            // every template in this file.
            att68.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return att68;
        }
    }
}
