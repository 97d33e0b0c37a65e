/*
 * Builds default validation records for object dictionary entries at indices 4134 to 4137 (0x1026
 * to 0x1029), one private static factory per entry. Each factory allocates a new ValidationObject,
 * sets the same properties in the same order, and returns it. No state is shared between calls,
 * and no call order is needed. Var entries carry a concrete access type and data type, while Array
 * entries set both to None. Empty strings leave defaults, limits and element counts unset, and
 * most of them are paired with NotDefined variant objects.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase {
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase {
        /// <summary>
        /// Builds the read-only Unsigned8 Var named "Node status" at index 4134 (0x1026), subindex
        /// 3; it is the only entry here that is mappable by default.
        /// </summary>
        private static ValidationObject CreateNodeStatus() {
            // A fresh instance is allocated on every call, so each caller owns its result, and
            // changing it does not affect later calls.
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            // Presence is Optional in every factory of this file, and Unit is always the empty
            // string.
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.Ro;
            // The access, data and object type variants are Mandatory in every factory here, while
            // the default values beside them change per entry.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The default value and both limits are empty strings, matching the NotDefined limit
            // variants set just below.
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // DefaultMapable is true only in this factory; every other entry in this file defaults
            // to false.
            validationObject.DefaultMapable = true;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // 4134 is 0x1026. Subindex 3 places this value under that index rather than at its
            // subindex 0.
            validationObject.Index = 4134u;
            validationObject.SubIndex = (byte)3;
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Node status";
            // Mapping variants use the Definition kind with an empty bool array. The other Var
            // factories use Mandatory, and the Array factories use NotDefined.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            return validationObject;
        }

        /// <summary>
        /// Describes index 4135 (0x1027), subindex 0, as an Array named "Diag message". As with
        /// every Array in this file, the access type and data type are None.
        /// </summary>
        private static ValidationObject CreateDiagMessage() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            // ObjectTypes.Array is the value that separates this record from CreateDiagStatus,
            // which uses the same index and subindex.
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            // Element counts are kept as strings, here a minimum of 6 and a maximum of 112. This
            // is the only factory in this file that sets element counts or marks their variants
            // Mandatory.
            validationObject.DefaultMaxElements = "112";
            validationObject.DefaultMinElements = "6";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // CreateDiagStatus also uses index 4135 with subindex 0, but as an Unsigned8 Var. A
            // lookup by index and subindex alone therefore matches both records.
            validationObject.Index = 4135u;
            validationObject.SubIndex = (byte)0;
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Diag message";
            // Mapping variants are NotDefined here, as in the other Array factories, and
            // DefaultMapable stays false.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);
            return validationObject;
        }

        /// <summary>
        /// Builds the read-only Unsigned8 Var named "Diag status" at index 4135, subindex 0, the
        /// same address as the Array from CreateDiagMessage.
        /// </summary>
        private static ValidationObject CreateDiagStatus() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.Index = 4135u;
            validationObject.SubIndex = (byte)0;
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Diag status";
            // Mapping variants are Mandatory while DefaultMapable stays false. Every Var here
            // except CreateNodeStatus follows this pattern.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Builds the read-only Unsigned16 Var named "Diag parameter 1" at index 4135, subindex 1.
        /// It is the only entry in this file whose default value variants carry a range.
        /// </summary>
        private static ValidationObject CreateDiagParameter1() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.Unsigned16;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.Index = 4135u;
            validationObject.SubIndex = (byte)1;
            // Marks the default value Mandatory with a single RangedValue<ulong> from 0 to 65535.
            // That is the full span of an Unsigned16, since 2^16 − 1 = 65535. DefaultDefaultValue
            // is still the empty string.
            validationObject.DefaultValueVariants = new RangedValueVariants(
                ValueVariantType.Mandatory, new IValidate[1] {
                                                                 new RangedValue<ulong>(0uL, 65535uL)
                }
            );
            validationObject.DefaultParameterName = "Diag parameter 1";
            // As in the other Var factories apart from CreateNodeStatus, the mapping variants are
            // Mandatory and DefaultMapable stays false.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Builds the Array named "Diag event" at index 4136 (0x1028), subindex 0. Unlike
        /// CreateDiagMessage, it leaves both element counts empty with NotDefined variants.
        /// </summary>
        private static ValidationObject CreateDiagEvent() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // CreateErrorBehavior uses the same index 4136 and subindex 0 for a Var, so these two
            // records also share an address.
            validationObject.Index = 4136u;
            validationObject.SubIndex = (byte)0;
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Diag event";
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);
            return validationObject;
        }

        /// <summary>
        /// Builds the read-only Unsigned8 Var named "Error behavior" at index 4136, subindex 0. It
        /// shares that address with the Array from CreateDiagEvent.
        /// </summary>
        private static ValidationObject CreateErrorBehavior() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.Index = 4136u;
            validationObject.SubIndex = (byte)0;
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Error behavior";
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Builds the Unsigned32 Var named "Timer diag event" at index 4136, subindex 1. It is the
        /// only entry in this file whose default access is Rw; the others are Ro for Var entries
        /// and None for Array entries.
        /// </summary>
        private static ValidationObject CreateTimerDiagEvent() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            // Unsigned32 is the widest data type among these factories; the other Var entries use
            // Unsigned8 or Unsigned16.
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.Index = 4136u;
            validationObject.SubIndex = (byte)1;
            // Unlike CreateDiagParameter1, this entry sets no default value range, only the
            // NotDefined marker.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Timer diag event";
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Builds the Array named "Diag manager" at index 4137 (0x1029), subindex 0. Apart from its
        /// index and name, it is set up exactly like CreateDiagEvent.
        /// </summary>
        private static ValidationObject CreateDiagManager() {
            ValidationObject validationObject = new ValidationObject();
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            // As in the other Array factories, the object type is Array while the access type and
            // data type stay None.
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // 4137 is the highest index among these factories, and no other record here uses it.
            validationObject.Index = 4137u;
            validationObject.SubIndex = (byte)0;
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultParameterName = "Diag manager";
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);
            return validationObject;
        }
    }
}
