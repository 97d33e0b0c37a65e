/*
 * Builds the default validation descriptions for three optional object-dictionary entries: index
 * 25096 (0x6208), index 25120 (0x6220) and index 25152 (0x6240). Each private static factory fills
 * one ValidationObject with default access, data and object type, default value, limits, element
 * counts and parameter name. It also pairs those defaults with variant rules that say how each
 * property is checked. Index 25096 gets a single Var at sub index 1. Indices 25120 and 25152 each
 * get three objects: an Array header at sub index 0, a Var for sub index 0 and a Boolean Var for
 * sub index 1. The methods share no state and can be called in any order, and each call returns a
 * newly constructed object.
 */
using System;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes index 25096 at sub index 1 as an Unsigned8 Var with default access Rw and a
        /// default value taken from UnsignedIntConvert.ToString(252).
        /// </summary>
        private static ValidationObject CreateProductionTimePerUnitValidationObject()
        {
            // The access type is checked by a Definition variant given Rw, Rww and Wo. Data type,
            // object type, element counts and default value use Mandatory variants, and both
            // limits are NotDefined. The mapable property gets a Definition variant built from an
            // empty bool array, so no value is listed for it.
            ValidationObject value = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = UnsignedIntConvert.ToString(252),
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Production time per unit in s",
                Index = 25096,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
            return value;
        }

        /// <summary>
        /// Builds the Array header for index 25120 at sub index 0. Its access and data types are
        /// both None, and it declares between 1 and 2 elements, which lines up with the sub index 0
        /// and sub index 1 objects built by the next two methods.
        /// </summary>
        private static ValidationObject CreateStatusProductionTimePerUnitValidationObject()
        {
            // The header has no access type of its own, so its access variant is NotDefined. The
            // high and low limits, element counts, default value and mapable flag all use
            // Mandatory variants, which reverses the Var entries, whose limits are NotDefined.
            ValidationObject value = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = UnsignedIntConvert.ToString(2),
                DefaultMinElements = UnsignedIntConvert.ToString(1),
                DefaultParameterName = "Status process time per unit",
                Index = 25120,
                SubIndex = 0,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return value;
        }

        /// <summary>
        /// Describes sub index 0 of index 25120 as a read-only Unsigned8 Var. It shares Index 25120
        /// and SubIndex 0 with the Array header, so the two objects are told apart by ObjectType
        /// (Var here, Array there) rather than by address.
        /// </summary>
        private static ValidationObject CreateStatusProductionTimePerUnitSubIndexValidationObject()
        {
            // Together with its counterpart at index 25152, this is the only kind of object here
            // whose default value is checked by a Definition variant holding
            // RangedValue<UInt64>(0, 128); its own DefaultDefaultValue is left empty.
            ValidationObject value = new ValidationObject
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
                DefaultParameterName = "Status process time per unit sub index 0",
                Index = 25120,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 128) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return value;
        }

        /// <summary>
        /// Describes sub index 1 of index 25120 as a Boolean Var whose default access is Rww and
        /// whose default value comes from UnsignedIntConvert.ToString(0).
        /// </summary>
        private static ValidationObject CreateStatusProductionTimePerUnitSubIndex1ValidationObject()
        {
            // The access Definition lists Wo, Rww and Rw, the same three types used for index
            // 25096 but in a different order, and the default Rww is among them. Limits are
            // NotDefined, and the mapable variant is again a Definition with an empty bool array.
            ValidationObject value = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rww,
                DefaultDataType = DataTypes.Boolean,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = UnsignedIntConvert.ToString(0),
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Status process time per unit sub index 1",
                Index = 25120,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Wo, AccessTypes.Rww, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
            return value;
        }

        /// <summary>
        /// Builds the Array header for index 25152 with the same shape as the header for 25120:
        /// object type Array, access and data type None, and 1 to 2 elements. Only the index and
        /// the parameter name differ.
        /// </summary>
        private static ValidationObject CreateActualProductionTimePerUnitValidationObject()
        {
            // As with every object built here, Presence is Optional, and the variant kinds match
            // the 25120 header property for property.
            ValidationObject value = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = UnsignedIntConvert.ToString(2),
                DefaultMinElements = UnsignedIntConvert.ToString(1),
                DefaultParameterName = "Actual process time per unit",
                Index = 25152,
                SubIndex = 0,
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
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return value;
        }

        /// <summary>
        /// Sub index 0 of index 25152 is built like its 25120 counterpart: a read-only Unsigned8
        /// Var whose default value is checked by a Definition variant holding
        /// RangedValue&lt;UInt64&gt;(0, 128), with both limits NotDefined.
        /// </summary>
        private static ValidationObject CreateActualProductionTimePerUnitSubIndex0ValidationObject()
        {
            ValidationObject value = new ValidationObject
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
                DefaultParameterName = "Actual process time per unit sub index 0",
                Index = 25152,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<UInt64>(0, 128) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return value;
        }

        /// <summary>
        /// Sub index 1 of index 25152 is still a Boolean Var with a default value from
        /// UnsignedIntConvert.ToString(0). It differs from the 25120 version in two ways: its
        /// default access is Rw instead of Rww, and its access Definition lists Rw, Rww and Wo in
        /// that order.
        /// </summary>
        private static ValidationObject CreateActualProductionTimePerUnitSubIndex1ValidationObject()
        {
            // Apart from the index, parameter name and access settings, every property and variant
            // here is the same as in the sub index 1 object for 25120, including the empty mapable
            // Definition.
            ValidationObject value = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Boolean,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = UnsignedIntConvert.ToString(0),
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Actual process time per unit sub index 1",
                Index = 25152,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
            return value;
        }
    }
}
