/*
 * Builds validation templates for object dictionary entries at indexes 0x6200, 0x6202 and 0x6206
 * as part of the DefaultObjectsCiA401 object database. Each private static factory method
 * constructs a new ValidationObject, fills in its default properties (access type, data type,
 * object type, limits, element counts, parameter name, index and subindex), and then attaches a
 * variant rule for each property. Three methods describe Array entries at subindex 0, two describe
 * read-only Unsigned8 counters at subindex 0, and two describe writable Unsigned8 link entries at
 * subindex 1. The methods share no state and can be called in any order.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes index 0x6200, subindex 0, as an Array with no access type and no data type of
        /// its own. Its text defaults are empty, and only the element counts are filled in.
        /// </summary>
        private static ValidationObject Make_1600()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.None;
            toReturn.DefaultDataType = DataTypes.None;
            toReturn.DefaultObjectType = ObjectTypes.Array;
            // Empty strings give the default value and the limits no text at array level. The
            // element-count properties below are the only string defaults this template fills.
            toReturn.DefaultDefaultValue = "";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            // int.ToString formats in decimal, so 0x100 is stored as "256". Likewise, 0x502 on the
            // next line is stored as "1282".
            toReturn.DefaultMaxElements = 0x100.ToString();
            toReturn.DefaultMinElements = 0x502.ToString();
            toReturn.DefaultParameterName = "Receive Process Data Mapping";
            // Index and SubIndex form the entry's key. Make_1601 sets the same pair, 0x6200 and
            // 0x0.
            toReturn.Index = 0x6200;
            toReturn.SubIndex = 0x0;
            
            toReturn.Unit = "";
            // Every template in this group is marked Optional.
            toReturn.Presence = Presence.Optional;
            // Access type is the only variant built as NotDefined here, in line with
            // DefaultAccessType being None. Every other property gets a Mandatory rule with no
            // list of allowed values.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // Each call constructs a fresh object, so a caller that changes the result does not
            // alter what later calls return.
            return toReturn;
        }

        /// <summary>
        /// Describes the counter at 0x6200 subindex 0 as a read-only Unsigned8 Var. Its default
        /// value is empty, and it is not mappable by default.
        /// </summary>
        private static ValidationObject Make_1601()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Ro;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "Number of Mapped Objects";
            toReturn.Index = 0x6200;
            toReturn.SubIndex = 0x0;
            
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits use NotDefined for this Var entry. The Array templates mark them Mandatory
            // instead.
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is checked against a single RangedValue<ulong> with bounds 0 and
            // 0xFE, which is 254. For example, a default of 0x10 (16) lies between them, while
            // 0xFF (255) lies above the upper bound.
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,new IValidate[]{new RangedValue<ulong>(0,0xFE)});
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return toReturn;
        }

        /// <summary>
        /// Describes the first link entry at 0x6200 subindex 1 as an Unsigned8 Var with default
        /// text "0" and access type Rww.
        /// </summary>
        private static ValidationObject Make_1602()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rww;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "0";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            // This is the only template in the group whose DefaultMapable is true.
            toReturn.DefaultMapable = true;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "Link 1";
            toReturn.Index = 0x6200;
            toReturn.SubIndex = 0x1;
            
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            // Only Wo and Rww are listed as access variants, and the default Rww set above is one
            // of them. Unlike the counter template, this Mandatory rule carries an explicit list.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[]{AccessTypes.Wo, AccessTypes.Rww});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Here the default value rule has no range list. The counter templates are the only
            // ones that bound their default.
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return toReturn;
        }

        /// <summary>
        /// Has the same shape as Make_1600: an Array at subindex 0 with empty text defaults and
        /// decimal element counts. It differs only in its index, 0x6202, and in its parameter name.
        /// </summary>
        private static ValidationObject Make_1A00()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.None;
            toReturn.DefaultDataType = DataTypes.None;
            toReturn.DefaultObjectType = ObjectTypes.Array;
            toReturn.DefaultDefaultValue = "";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            // As in Make_1600, the hex literals become the decimal strings "256" and "1282".
            toReturn.DefaultMaxElements = 0x100.ToString();
            toReturn.DefaultMinElements = 0x502.ToString();
            toReturn.DefaultParameterName = "Transmit Process Data Mapping";
            toReturn.Index = 0x6202;
            toReturn.SubIndex = 0x0;
            
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            // Access type is again the only NotDefined variant, matching the None default.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return toReturn;
        }

        /// <summary>
        /// Mirrors Make_1601 for index 0x6202: a read-only Unsigned8 counter at subindex 0 with an
        /// empty default and no mapping.
        /// </summary>
        private static ValidationObject Make_1A01()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Ro;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "Number of Mapped Objects";
            toReturn.Index = 0x6202;
            toReturn.SubIndex = 0x0;
            
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Uses the same 0 to 0xFE bound as Make_1601, so 254 is the largest value inside the
            // range.
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,new IValidate[]{new RangedValue<ulong>(0,0xFE)});
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return toReturn;
        }

        /// <summary>
        /// Describes the link entry at 0x6202 subindex 1. Compared with Make_1602, it defaults to
        /// Rw instead of Rww and is not mappable by default.
        /// </summary>
        private static ValidationObject Make_1A02()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rw;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            // The default text "0" is the same as in Make_1602. No range rule is attached to it
            // below.
            toReturn.DefaultDefaultValue = "0";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "Link 1";
            toReturn.Index = 0x6202;
            toReturn.SubIndex = 0x1;
            
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            // Three access variants are listed here, against the two in Make_1602. The list
            // includes the default Rw.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[]{AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This is the only mapability rule built with the Definition type and an explicit
            // list, and that list is an empty bool array. Every other template passes Mandatory
            // with no list.
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            return toReturn;
        }

        /// <summary>
        /// Another Array template at subindex 0, this time for index 0x6206. Apart from the index,
        /// its defaults and variant rules match Make_1A00, including the parameter name.
        /// </summary>
        private static ValidationObject Make_1A03()
        {
            ValidationObject toReturn;
            toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.None;
            toReturn.DefaultDataType = DataTypes.None;
            toReturn.DefaultObjectType = ObjectTypes.Array;
            toReturn.DefaultDefaultValue = "";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            // The element counts are again stored as the decimal strings "256" and "1282".
            toReturn.DefaultMaxElements = 0x100.ToString();
            toReturn.DefaultMinElements = 0x502.ToString();
            toReturn.DefaultParameterName = "Transmit Process Data Mapping";
            toReturn.Index = 0x6206;
            toReturn.SubIndex = 0x0;
            
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            // As in the other Array templates, only the access type variant is NotDefined. Limits,
            // element counts, default value and mapability are all Mandatory.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return toReturn;
        }
    }
}
