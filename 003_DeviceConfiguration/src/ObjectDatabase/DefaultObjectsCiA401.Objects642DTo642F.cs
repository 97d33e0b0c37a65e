/*
 * Builds the validation rules for seven CANopen object-dictionary entries at indices 25645, 25646
 * and 25647, one private static factory method per entry. Every factory follows the same two
 * steps. First, an object initializer sets the index, subindex, parameter name and default
 * attribute values. Then separate assignments attach the unit, the presence and one variant rule
 * for each attribute. The methods share no state, and each call returns a newly allocated
 * ValidationObject, so a caller can change one result without affecting the next call.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using System;
    using System.Windows;
    using Enums;
    using EDSDocument.Validation;

    /// <summary>Default objects needed by the CANopen device (CiA 401).</summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        #region Private methods, which provides the validation objects for default objects.

        /// <summary>Validation: 25645 0001 Controlword</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationControlword()
        {
            // The initializer holds the default attributes of the entry. The index is written in
            // decimal, so 25645 is the same number as hexadecimal 642D, which the file name uses.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0000000000000000000000000000000000000000",
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Controlword",
                Index = 25645,
                SubIndex = 1
            };

            // These two assignments are identical in all seven factories: no unit and optional
            // presence. Changing one factory's presence leaves the others unchanged.
            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // Access type is the only attribute here that gets an explicit value list. Restricted
            // is paired with Rw, Rww and Wo, and the default Rw from the initializer is one of
            // these three.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(
                ValueVariantType.Restricted,
                new[]
                {
                    AccessTypes.Rw,
                    AccessTypes.Rww,
                    AccessTypes.Wo
                });
            // The remaining attributes use single-argument constructors, which take only a
            // ValueVariantType and no value list. Data type, object type, element counts and
            // default value are Mandatory, while both limits are NotDefined, matching their empty
            // defaults above.
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapability uses the Definition variant type with an empty Boolean array. The
            // mapping-object factories use Mandatory for this same property.
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[] { });

            // Nothing is cached, so every call rebuilds the whole rule set, including the
            // access-type array.
            return obj;
        }

        /// <summary>Validation: 25646 00 Tpdo mapping parameter</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationTpdoMappingParameter()
        {
            // Unlike the Var entries, this Array entry has None as its default access and data
            // type, and its element count defaults are the strings "0" and "254". The expression
            // 25645 + 1 is a compile-time constant equal to 25646.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = "254",
                DefaultMinElements = "0",
                DefaultParameterName = "Tpdo mapping parameter",
                Index = 25645 + 1,
                SubIndex = 0
            };

            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // Access type is NotDefined here, while the high and low limits below are Mandatory.
            // This is the reverse of the Controlword factory, where access is restricted and the
            // limits are NotDefined.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapability is Mandatory for this Array entry rather than the
            // Definition-with-empty-list form used by the subindex 1 variables.
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);
            return obj;
        }

        /// <summary>Validation: 25646 00 Mapping objects to Tpdo</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationTpdoMappingObjects()
        {
            // Describes the subindex 0 entry as a read-only Unsigned8 variable. Its default value
            // is empty in the initializer, so the only constraint on it comes from the Restricted
            // rule set further down.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Mapping objects to Tpdo",
                Index = 25645 + 1,
                SubIndex = 0
            };

            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // Access type is Mandatory here, not Restricted, so no list of permitted access types
            // is attached to this entry.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Restricted carries a single IValidate, a RangedValue over UInt64 with bounds 0 and
            // 254. The upper bound matches the "254" maximum element count given by the Array
            // factory for index 25646.
            obj.DefaultValueVariants = new RangedValueVariants(
                ValueVariantType.Restricted,
                new IValidate[]{
                    new RangedValue<UInt64>(
                        0, 
                        254)});
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>Validation: 25646 0001 Statusword</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationStatusword()
        {
            // Uses the same initializer layout and variant rules as Controlword and differs only
            // in name and in index 25646 instead of 25645. The three subindex 1 factories are
            // separate copies, so a rule edited in one is not picked up by the others.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0000000000000000000000000000000000000000",
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Statusword",
                Index = 25645 + 1,
                SubIndex = 1
            };

            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // The access-type list Rw, Rww, Wo is rebuilt here as its own array rather than shared
            // with Controlword.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(
                ValueVariantType.Restricted,
                new[]
                {
                    AccessTypes.Rw,
                    AccessTypes.Rww,
                    AccessTypes.Wo
                });
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapability again uses Definition with an empty Boolean array, the same form as the
            // other subindex 1 variables.
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[] { });
            
            return obj;
        }

        /// <summary>Validation: 25647 00 Rpdo mapping parameter</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationRpdoMappingParameter()
        {
            // Repeats the Array-entry defaults of ValidationTpdoMappingParameter at index 25647,
            // here written as a literal rather than as an offset from 25645.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = "254",
                DefaultMinElements = "0",
                DefaultParameterName = "Rpdo mapping parameter",
                Index = 25647,
                SubIndex = 0
            };

            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // Access is NotDefined and both limits are Mandatory, matching the Tpdo Array factory
            // attribute by attribute.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>Validation: 25647 00 Mapping objects to Rpdo</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationRpdoMappingObjects()
        {
            // Same read-only Unsigned8 subindex 0 pattern as ValidationTpdoMappingObjects, at
            // index 25647. The parameter name text is the same string used in that method.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = string.Empty,
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Mapping objects to Tpdo",
                Index = 25647,
                SubIndex = 0
            };

            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // Only the index differs from the Tpdo mapping-objects rules: access, data type and
            // object type are Mandatory, and the limits are NotDefined.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Uses the same 0 to 254 UInt64 range as the Tpdo counterpart. The two IValidate
            // arrays are separate instances, so changing a bound here does not change the other.
            obj.DefaultValueVariants = new RangedValueVariants(
                ValueVariantType.Restricted,
                new IValidate[]{
                    new RangedValue<UInt64>(
                        0, 
                        254)});
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return obj;
        }

        /// <summary>Validation: 25647 0001 Error register</summary>
        /// <returns>ValidationObject</returns>
        private static ValidationObject ValidationErrorRegister()
        {
            // Keeps the Var layout of Controlword and Statusword at index 25647, subindex 1. Only
            // the name, the index and the default value string differ from those two.
            var obj = new ValidationObject
            {
                // Default values:
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "00000000000000000000000000000000",
                DefaultHighLimit = string.Empty,
                DefaultLowLimit = string.Empty,
                DefaultMapable = false,
                DefaultMaxElements = string.Empty,
                DefaultMinElements = string.Empty,
                DefaultParameterName = "Error register",
                Index = 25647,
                SubIndex = 1
            };

            obj.Unit = string.Empty;
            obj.Presence = Presence.Optional;
            // The access types permitted here are the same three as for the other subindex 1
            // variables, and the default Rw is among them.
            obj.AccessTypeVariants = new ValueVariants<AccessTypes>(
                ValueVariantType.Restricted,
                new[]
                {
                    AccessTypes.Rw,
                    AccessTypes.Rww,
                    AccessTypes.Wo
                });
            obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is Mandatory, with no range list, unlike the subindex 0 mapping
            // entries, which restrict it to 0 to 254.
            obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapability uses Definition with an empty list, matching the other two subindex 1
            // factories.
            obj.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[] { });
            
            // A new object is returned on every call, so callers can modify it freely without
            // affecting later calls.
            return obj;
        }

        #endregion
  
    }
}
