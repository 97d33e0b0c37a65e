/*
 * Builds validation templates for the CiA 401 objects at indices 0x6103, 0x6106 and 0x6107, with
 * one private static factory per object or sub-index. Each factory returns a newly constructed
 * ValidationObject, and each template pairs a set of Default* values (access, data type, object
 * type, default value, limits, element counts and name) with matching *Variants fields. Each
 * variant uses a ValueVariantType of Mandatory, NotDefined or Definition, and only Definition
 * carries an explicit list or range. 0x6106 and 0x6107 each get an Array header plus Var entries
 * at sub-indices 0x00 and 0x01, while only sub-index 0x01 of 0x6103 is built in these methods. The
 * factories share no state and need no call order.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Contains default objects according to CiA 401
    /// 
    ///  0x6103
    ///  0x6106
    ///  0x6107
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        #region IDefaultObjectDataBase Members


        /// <summary>
        /// 0x6103, Sub-index 0x01
        /// </summary>
        private static ValidationObject Object_0x6103_1()
        {
            // Template for a writable Unsigned16 entry whose default value is the text "0". Access
            // is a Definition listing Rw, Rww and Wo, and the default Rw is the first of those
            // three, so the default sits inside its own allowed list. High and low limits are
            // NotDefined, while element counts and the default value are Mandatory. Mapability is
            // a Definition with an empty bool array, so neither true nor false is listed for it.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw, //ro or rw
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Date (last engineering)",
                Index = 0x6103,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,
                                                                    AccessTypes.Rw,
                                                                    AccessTypes.Rww,
                                                                    AccessTypes.Wo //only write, reset and read if reseted
                                                                    ),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
                //Mapable unbekannt
            };
        }

        /// <summary>
        /// 0x6106, Sub-index 0x00
        /// 
        /// </summary>
        private static ValidationObject Object_0x6106()
        {
            // Array header for 0x6106. DefaultAccessType and DefaultDataType are None and its
            // access variants are NotDefined, unlike the Var entries, which carry Ro or Rw. The
            // element bounds are kept as the strings "2" and "128" rather than as numbers. The
            // entries built below give this array sub-indices 0x00 and 0x01, two in all, which
            // matches the minimum of 2. Limits, default value and mapability are all Mandatory
            // here, whereas the Var entries set their limits to NotDefined.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "128",
                DefaultMinElements = "2",
                DefaultParameterName = "Verify Configuration Number of entries",
                Index = 0x6106,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),//hier gibt es keine Zugriffsbeschräcnkung
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// 0x6106, Sub-index 0x00, 
        /// Number of entries
        /// </summary>
        private static ValidationObject Object_0x6106_0()
        {
            // Number-of-entries entry at sub-index 0x00, with the same index and sub-index as the
            // array header above. The two differ in object type (Var versus Array), data type
            // (Unsigned8 versus None) and access (Ro versus None). Access is Mandatory here rather
            // than a Definition list as at sub-index 0x01. The default value is bounded by a
            // Definition range of 0 to 254, one short of the Unsigned8 maximum of 255, so 2 falls
            // inside that range and 255 falls outside it.
            return new ValidationObject()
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
                DefaultParameterName = "Date (last engineering)",
                Index = 0x6106,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,                                    
                                                                new RangedValue<ulong>(0, 254)),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// 0x6106, Sub-index 0x01
        /// </summary>
        private static ValidationObject Object_0x6106_1()
        {
            // Unsigned16 entry at sub-index 0x01 with the same access list (Rw, Rww, Wo), limits
            // and empty mapability Definition as sub-index 0x01 of 0x6103. It differs from that
            // entry only in index, parameter name and DefaultDefaultValue, which is not set to "0"
            // here. Because each factory builds its own lists, changing the allowed access types
            // here does not affect the 0x6103 or 0x6107 entries.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Time (last engineering)",
                Index = 0x6106,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,
                                                                    AccessTypes.Rw,
                                                                    AccessTypes.Rww,
                                                                    AccessTypes.Wo //only write, reset and read if reseted
                                                                    ),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
        }


        /// <summary>
        /// 0x6107, Sub-index 0x00
        /// </summary>
        private static ValidationObject Object_0x6107()
        {
            // Array header for 0x6107, built with the same settings as the 0x6106 header except
            // for Index, including its parameter name and its 2 to 128 element bounds. Because
            // each method constructs its object independently, a change to one header's rules does
            // not carry over to the other and has to be repeated by hand where both should match.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "128",
                DefaultMinElements = "2",
                DefaultParameterName = "Verify Configuration Number of entries",
                Index = 0x6107,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// 0x6107, Sub-index 0x00, 
        /// Number of entries
        /// </summary>
        private static ValidationObject Object_0x6107_0()
        {
            // Entry count for 0x6107 at sub-index 0x00, identical to the 0x6106 sub-index 0x00
            // template apart from Index: Ro, Unsigned8 and Var, with NotDefined limits and a
            // default-value Definition range of 0 to 254. The range is a RangedValue<ulong>, so
            // its bounds are held as unsigned 64-bit values even though the entry's data type is
            // Unsigned8.
            return new ValidationObject()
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
                DefaultParameterName = "Date (last engineering)",
                Index = 0x6107,
                SubIndex = 0x00,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition,
                                                                new RangedValue<ulong>(0, 254)),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// 0x6107, Sub-index 0x01
        /// </summary>
        private static ValidationObject Object_0x6107_1()
        {
            // Sub-index 0x01 of 0x6107 follows sub-index 0x01 of 0x6103 rather than that of
            // 0x6106: its DefaultDefaultValue is "0" and its parameter name matches the 0x6103
            // entry. The access variants list Rw, Rww and Wo in that order, with Rw as the
            // default. Limits are NotDefined, while element counts and the default value stay
            // Mandatory, and mapability is again a Definition with no bool values.
            return new ValidationObject()
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Date (last engineering)",
                Index = 0x6107,
                SubIndex = 0x01,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition,
                                                                    AccessTypes.Rw,
                                                                    AccessTypes.Rww,//RWW <- sollte so sein
                                                                    AccessTypes.Wo
                                                                    ),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
        }

        #endregion
    }
}
