/*
 * Builds default validation descriptions for entries addressed by index and sub-index: 24832,
 * 24834 and 24835, which are hex 6100, 6102 and 6103. Each factory creates a fresh
 * ValidationObject, fills in its defaults (access type, data type, object type, name and element
 * counts), sets the index, sub-index and Optional presence, and attaches one variant rule per
 * property. The factories share no state and need no call order. Var entries at sub-index 0 or 1
 * carry concrete data types, while the two Array factories at sub-index 0 leave access and data
 * type as None.
 */
using System;

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes sub-index 0 of index 24832 as a read-only Unsigned8 Var. Its default-value
        /// rule is Mandatory and holds one ulong range with bounds 0 and 254, which stays inside
        /// the 0 to 255 an Unsigned8 can hold. High and low limits are NotDefined, so this entry
        /// gets no limit variants, unlike the Array entries.
        /// </summary>
        private static ValidationObject CreatePoles6100()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.Ro;
            vo.DefaultDataType = DataTypes.Unsigned8;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "Poles";
            vo.Index = 24832;
            vo.SubIndex = 0;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            // Mandatory with no list of allowed values, whereas the Resolution and Phase Count
            // factories pass explicit access-type lists.
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The range sits in an IValidate array, so further checks could be added to the same
            // rule without changing the RangedValueVariants call.
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, 
                new IValidate[]{ new RangedValue<ulong>(0ul, 254ul)});
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // A new instance is built on every call, so a caller can change the result without
            // touching objects returned by earlier calls.
            return vo;
        }
        /// <summary>
        /// Sub-index 1 of index 24832, an Unsigned16 Var. Unlike the Poles entries, its
        /// default-value rule is NotDefined and has no range.
        /// </summary>
        private static ValidationObject CreateResolution6100()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.Ro;
            vo.DefaultDataType = DataTypes.Unsigned16;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "Resolution";
            vo.Index = 24832;
            vo.SubIndex = 1;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            // Allows two access types, Ro and Rwr. The default Ro is one of them, so an entry left
            // at its default passes this list.
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, 
                new[] { AccessTypes.Ro, AccessTypes.Rwr});
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Uses Definition with an empty bool array rather than Mandatory. The same pairing
            // appears for Phase Count, which is the other sub-index 1 entry.
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { });

            return vo;
        }
        /// <summary>
        /// Describes index 24834, sub-index 0, as an Array. Access type and data type default to
        /// None because they are not given at this level, and the access-type rule below is
        /// NotDefined to match.
        /// </summary>
        private static ValidationObject CreateAbsoluteValueArray6102()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.None;
            vo.DefaultDataType = DataTypes.None;
            vo.DefaultObjectType = ObjectTypes.Array;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            // Element counts are kept as strings like the other defaults. Here both bounds are
            // "2", so the default minimum and maximum number of elements are equal.
            vo.DefaultMaxElements = "2";
            vo.DefaultMinElements = "2";
            vo.DefaultParameterName = "% Absolute Value";
            vo.Index = 24834;
            vo.SubIndex = 0;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // High and low limits are Mandatory here, while every Var factory in this class sets
            // them NotDefined.
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return vo;
        }
        /// <summary>
        /// Same settings as the Poles entry for 24832, including the 0 to 254 default-value range.
        /// Only the index differs, set to 24834.
        /// </summary>
        private static ValidationObject CreatePoles6102()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.Ro;
            vo.DefaultDataType = DataTypes.Unsigned8;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "Poles";
            vo.Index = 24834;
            vo.SubIndex = 0;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                new IValidate[] { new RangedValue<ulong>(0ul, 254ul) });
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return vo;
        }

        /// <summary>
        /// Sub-index 1 of index 24834, an Unsigned16 Var that defaults to read-write access. It is
        /// the only factory here whose default access type is writable.
        /// </summary>
        private static ValidationObject CreatePhaseCount6102()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.Rw;
            vo.DefaultDataType = DataTypes.Unsigned16;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = string.Empty.Length.ToString();
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "Phase Count";
            vo.Index = 24834;
            vo.SubIndex = 1;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            // Three access types are accepted: Rw, Rww and Wo. The default Rw is the first of
            // them.
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,
                new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mandatory without a range list, unlike the Poles entries, so no numeric bounds are
            // attached to the default value.
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { });

            return vo;
        }
        /// <summary>
        /// Array at index 24835, sub-index 0, with the same shape as the Array at 24834: no default
        /// access or data type, element counts both "2", and Mandatory limits. Only the index and
        /// the parameter name differ.
        /// </summary>
        private static ValidationObject CreateReferenceSourceArray6103()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.None;
            vo.DefaultDataType = DataTypes.None;
            vo.DefaultObjectType = ObjectTypes.Array;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "2";
            vo.DefaultMinElements = "2";
            vo.DefaultParameterName = "Reference Source";
            vo.Index = 24835;
            vo.SubIndex = 0;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return vo;
        }
        /// <summary>
        /// Third copy of the Poles settings, here for index 24835. It uses the same read-only
        /// Unsigned8 defaults and the same 0 to 254 default-value range.
        /// </summary>
        private static ValidationObject CreatePoles6103()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.Ro;
            vo.DefaultDataType = DataTypes.Unsigned8;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "Poles";
            vo.Index = 24835;
            vo.SubIndex = 0;
            vo.Unit = "";
            vo.Presence = Presence.Optional;
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The bounds are ulong literals to match RangedValue<ulong>, as in the other two Poles
            // factories.
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                new IValidate[]{ new RangedValue<ulong>(0ul, 254ul)});
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return vo;
        }

    }
}
