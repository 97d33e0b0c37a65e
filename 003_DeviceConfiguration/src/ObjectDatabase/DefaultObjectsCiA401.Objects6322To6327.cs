/*
 * Builds, in seven private static factories, the ValidationObject rules for CiA401 object
 * dictionary entries at indexes 0x6322, 0x6326 and 0x6327 within the DefaultObjectsCiA401 default
 * database. Each factory works in the same two steps: an object initializer fixes the default
 * access type, data type, object type, limits, element counts, parameter name and index/subindex,
 * and then the Unit, Presence and per-property variant rules are set on the result. The factories
 * share no fields, and each call returns a new object. Two shapes recur: Array entries at subindex
 * 0 with element bounds 2 and 257, and Var entries of type Unsigned8 or Unsigned32.
 */
using System.Diagnostics.Contracts;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// DefaultObjectsCiA401      
    /// This class holds the default object dictionary entries form CiA401.      
    /// </summary>
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Generates the vi-55 functional safety command.
        /// </summary>
        private static ValidationObject CreateVi55FunctionalSafetyCommand()
        {
            // Read-only Unsigned8 Var at 0x6322 subindex 0. The default value, limit and element
            // count strings are left empty here, and the variant rules set below are attached
            // afterwards.
            var result = new ValidationObject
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
                    DefaultParameterName = "VI 55 Functional Safety Command",
                    Index = 0x6322,
                    SubIndex = 0
                };

            /* create validationObject with default*/
            result.Unit = "";
            // Presence is Optional in every factory of this file, so entries differ only in their
            // initializer values and variant rules.
            result.Presence = Presence.Optional;
            // Access, data and object type variants take only a ValueVariantType and no list of
            // allowed values, unlike the Unsigned32 entries, which pass an explicit access list.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits are NotDefined for this Var entry, whereas the Array factories make them
            // Mandatory.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Element count variants are Mandatory even though this Var entry's default element
            // counts are empty strings.
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value gets a single RangedValue<ulong> with bounds 0 and
            // (ulong)(byte.MaxValue - 1). byte.MaxValue is 255, the subtraction is done in int and
            // gives 254, and the cast widens that to ulong. The upper bound is therefore one below
            // the Unsigned8 maximum.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                                                                  new IValidate[]
                                                                      {
                                                                          new RangedValue<ulong>(
                                                                              0,
                                                                              (ulong)
                                                                              (byte.MaxValue - 1))
                                                                      });
            // Mandatory with no value list. Only the two Unsigned32 entries use a Definition rule
            // for mapable instead.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // A new object is built on every call, so a caller changing the result does not affect
            // any other entry.
            return result;
        }

        /// <summary>
        /// Generates the vi-56 watchdog device.
        /// </summary>
        private static ValidationObject CreateVi56WatchdogDevice()
        {
            // Read-write Unsigned32 Var at 0x6322 subindex 1. It is the only factory here whose
            // default value string is "0" rather than empty.
            var result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "VI 56 Watchdog Device",
                Index = 0x6322,
                SubIndex = 1
            };

            /* create validationObject with default*/
            result.Unit = "";
            result.Presence = Presence.Optional;
            // Access variants list Rw, Rww and Wo. Ro, which the Unsigned8 entries use as their
            // default, is not among them.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Unlike the Unsigned8 entries, no RangedValue bounds are passed for the default
            // value, so the "0" default gets no range from this file.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable uses the Definition variant type with an empty bool array;
            // CreateVi59IdentCode has the same rule.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            return result;
        }

        /// <summary>
        /// Generates the default node number.
        /// </summary>
        private static ValidationObject CreateDefaultNodeNumber()
        {
            // Array entry at 0x6326 subindex 0, with None as its own access and data type. Element
            // counts are stored as strings: the maximum is 2 + byte.MaxValue = 2 + 255 = 257, and
            // the minimum is 2.
            var result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = (2+ byte.MaxValue).ToString(), /* 2 Nof sufs + Nof subidices */
                DefaultMinElements = (2).ToString(),                /* 2 Nof sufs */
                DefaultParameterName = "IO Module Configuration",
                Index = 0x6326,
                SubIndex = 0
            };

            /* create validationObject with default*/
            result.Unit = "";
            result.Presence = Presence.Optional;
            // Access type variants are NotDefined, in line with the None default access type; data
            // and object type variants stay Mandatory.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Unlike the Var factories, high and low limits are Mandatory for the Array entries.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value rule has no RangedValue bounds, unlike the Unsigned8 Var entries.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapable stays Mandatory without a value list, as for the Unsigned8 entries.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }

        /// <summary>
        /// Generates the nof nodes.
        /// </summary>
        private static ValidationObject CreateNofNodes()
        {
            // Read-only Unsigned8 Var at 0x6326 subindex 0. Apart from the index, its initializer
            // values and variant rules match CreateVi55FunctionalSafetyCommand.
            var result = new ValidationObject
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
                DefaultParameterName = "VI 55 Functional Safety Command",
                Index = 0x6326,
                SubIndex = 0
            };

            /* create validationObject with default*/
            result.Unit = "";
            result.Presence = Presence.Optional;
            // As at 0x6322 subindex 0, the access, data and object type variants carry no lists of
            // allowed values.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The same bounds as CreateVi55FunctionalSafetyCommand: 0 and 254, with byte.MaxValue
            // - 1 computed in int and then widened to ulong.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                                                                  new IValidate[]
                                                                      {
                                                                          new RangedValue<ulong>(
                                                                              0,
                                                                              (ulong)
                                                                              (byte.MaxValue - 1))
                                                                      });
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }

        /// <summary>
        /// Generates the vi-59 ident code.
        /// </summary>
        private static ValidationObject CreateVi59IdentCode()
        {
            // Read-write Unsigned32 Var at 0x6326 subindex 1. It follows the same rules as
            // CreateVi56WatchdogDevice except for the index and an empty default value string.
            var result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "VI 55 Functional Safety Command",
                Index = 0x6326,
                SubIndex = 1
            };

            /* create validationObject with default*/
            result.Unit = "";
            result.Presence = Presence.Optional;
            // As for the watchdog entry, only Rw, Rww and Wo are listed as access variants.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // No range is attached to the default value, matching the other Unsigned32 entry.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Definition with an empty bool array, the same mapable rule as
            // CreateVi56WatchdogDevice.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            return result;
        }


        /// <summary>
        /// Generates the default configured ident list.
        /// </summary>
        private static ValidationObject CreateDefaultConfiguredIdentList()
        {
            // Array entry at 0x6327 subindex 0. Its initializer values match
            // CreateDefaultNodeNumber apart from the index, so the element bounds are again 2 and
            // 257 (2 + 255).
            var result = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Array,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = (2 + byte.MaxValue).ToString(), /* 2 Nof sufs + Nof subidices */
                DefaultMinElements = (2).ToString(),                /* 2 Nof sufs */
                DefaultParameterName = "IO Module Configuration",
                Index = 0x6327,
                SubIndex = 0
            };

            /* create validationObject with default*/
            result.Unit = "";
            result.Presence = Presence.Optional;
            // Same variant rules as the 0x6326 array: access type NotDefined, and every other
            // property Mandatory without value lists.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits are Mandatory here, as for the other Array entry, while the Var entries leave
            // them NotDefined.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }

        /// <summary>
        /// Generates the nof configured nodes.
        /// </summary>
        private static ValidationObject CreateNofConfiguredNodes()
        {
            // Read-only Unsigned8 Var at 0x6327 subindex 0. Only the index separates it from
            // CreateNofNodes.
            var result = new ValidationObject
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
                DefaultParameterName = "VI 55 Functional Safety Command",
                Index = 0x6327,
                SubIndex = 0
            };

            /* create validationObject with default*/
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Third copy of the 0 to 254 default value bounds. No field or helper holds them, so
            // changing the allowed Unsigned8 range means editing
            // CreateVi55FunctionalSafetyCommand, CreateNofNodes and this method alike.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,
                                                                  new IValidate[]
                                                                      {
                                                                          new RangedValue<ulong>(
                                                                              0,
                                                                              (ulong)
                                                                              (byte.MaxValue - 1))
                                                                      });
            // Mapable stays Mandatory with no list, as in every Unsigned8 and Array entry of this
            // file.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
    }
}
