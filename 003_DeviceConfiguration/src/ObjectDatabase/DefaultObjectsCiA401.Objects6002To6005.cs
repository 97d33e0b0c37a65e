/*
 * Builds the default validation entries for CiA 401 objects 0x6002, 0x6003 and 0x6005, with one
 * private static factory per index or per index and subindex pair. Each factory creates a new
 * ValidationObject and fills the Default* fields with the values to assume. It then assigns one
 * variant rule to each checked property, tagged Mandatory, NotDefined or Definition. Definition is
 * the only tag that comes with an explicit list of permitted values or ranges. Every call returns
 * a fresh instance, so a caller can change one result without touching another or the result of a
 * later call.
 */
using System;

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        #region Object Definitions

        /// <summary>
        /// Array header for 0x6002. Its access type and data type are both None, and it declares
        /// between 1 and 4 elements, held as strings like every other Default* limit in this file.
        /// </summary>
        private static ValidationObject _6002() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.None;
            obj.DefaultDataType = DataTypes.None;
            obj.DefaultObjectType = ObjectTypes.Array;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "4";
            obj.DefaultMinElements = "1";
            obj.DefaultParameterName = "";
            obj.Unit = "";
            obj.Index = 0x6002;
            obj.SubIndex = 0x00;
            obj.Presence = Presence.Optional;

            // The access type rule is NotDefined here, unlike the Mandatory tag on every other
            // rule of this header, which fits the DefaultAccessType of None set above.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>
        /// Subindex 0 of the 0x6002 array, a read-only Unsigned8 Var. Its Index and SubIndex pair
        /// equals the array header's, and the two differ in object type, access type and data type.
        /// Its element count defaults stay empty because it is a single Var.
        /// </summary>
        private static ValidationObject _6002SUB0() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.Ro;
            obj.DefaultDataType = DataTypes.Unsigned8;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "COB-ID_1";
            obj.Unit = "";
            obj.Index = 0x6002;
            obj.SubIndex = 0x00;
            obj.Presence = Presence.Optional;
            
            // Access, data and object type rules are Mandatory, high and low limit rules are
            // NotDefined, and the default value takes the explicit range below.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // A single RangedValue<ulong> bounded by 0x00 and 0xfe (0 and 254 decimal) limits the
            // default value. A value such as 0xff (255) therefore falls outside it.
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0x00, 0xfe) });
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>
        /// Subindex 1 of 0x6002, a writable Unsigned8 Var whose default value is the string "0".
        /// Unlike subindex 0, its access rule is a Definition list, and its default value rule is
        /// Mandatory with no range attached.
        /// </summary>
        private static ValidationObject _6002SUB1() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.Rw;
            obj.DefaultDataType = DataTypes.Unsigned8;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "0";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "Transmission Type";
            obj.Unit = "";
            obj.Index = 0x6002;
            obj.SubIndex = 0x01;
            obj.Presence = Presence.Optional;

            // The access type may be one of three listed values: Rw, Rww or Wo. Ro, the access
            // type that subindex 0 uses, is not in this list.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable is tagged Definition, but the bool array passed with it is empty, so the
            // list of permitted values given here holds no entry.
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            return obj;
        }

        /// <summary>
        /// Field for field the same as _6002 except for Index 0x6003. The two factories share no
        /// code, so an edit to one is not carried over to the other.
        /// </summary>
        private static ValidationObject _6003() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.None;
            obj.DefaultDataType = DataTypes.None;
            obj.DefaultObjectType = ObjectTypes.Array;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "4";
            obj.DefaultMinElements = "1";
            obj.DefaultParameterName = "";
            obj.Unit = "";
            obj.Index = 0x6003;
            obj.SubIndex = 0x00;
            obj.Presence = Presence.Optional;

            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>
        /// Subindex 0 of 0x6003, a copy of _6002SUB0 except for its Index. It keeps the parameter
        /// name "COB-ID_1" and the 0x00 to 0xfe default value bounds.
        /// </summary>
        private static ValidationObject _6003SUB0() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.Ro;
            obj.DefaultDataType = DataTypes.Unsigned8;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "COB-ID_1";
            obj.Unit = "";
            obj.Index = 0x6003;
            obj.SubIndex = 0x00;
            obj.Presence = Presence.Optional;
            
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Same bounds as the 0x6002 subindex 0 entry, built as a separate RangedValue instance
            // per call.
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0x00, 0xfe) });
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>
        /// Subindex 1 of 0x6003, matching _6002SUB1 apart from Index. It has the same three
        /// permitted access types and the same empty Mapable list.
        /// </summary>
        private static ValidationObject _6003SUB1() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.Rw;
            obj.DefaultDataType = DataTypes.Unsigned8;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "0";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "Transmission Type";
            obj.Unit = "";
            obj.Index = 0x6003;
            obj.SubIndex = 0x01;
            obj.Presence = Presence.Optional;

            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            return obj;
        }

        /// <summary>
        /// A single Var at 0x6005, subindex 0: a readable and writable Boolean named "Port used"
        /// whose default value is the string "1". Unlike the two arrays, it has no header and no
        /// subentries.
        /// </summary>
        private static ValidationObject _6005() 
        {
            ValidationObject obj = new ValidationObject();

            obj.DefaultAccessType = AccessTypes.Rw;
            obj.DefaultDataType = DataTypes.Boolean;
            obj.DefaultObjectType = ObjectTypes.Var;
            obj.DefaultDefaultValue = "1";
            obj.DefaultHighLimit = "";
            obj.DefaultLowLimit = "";
            obj.DefaultMapable = false;
            obj.DefaultMaxElements = "";
            obj.DefaultMinElements = "";
            obj.DefaultParameterName = "Port used";
            obj.Unit = "";
            obj.Index = 0x6005;
            obj.SubIndex = 0x00;
            obj.Presence = Presence.Optional;

            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The rules here reverse the pattern of the array subentries: high and low limits are
            // Mandatory, while the element count rules are NotDefined. This fits the empty
            // DefaultMaxElements and DefaultMinElements set above for this Var.
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return obj;
        }

        #endregion
    }
}
