/*
 * Builds the fixed descriptors that this profile's object database uses to validate device
 * description entries, with one factory per entry keyed by index and sub-index. Each private
 * static factory allocates a fresh ValidationObject and fills in its default attributes. It then
 * attaches one variants object per attribute, saying whether that attribute is mandatory, limited
 * to listed choices or ranges, or not defined. Nothing is cached or shared between calls, so each
 * call returns an independent object that a caller may change without affecting later results. The
 * indexes covered run from 4096 to 5632, which are 0x1000 to 0x1600 in hexadecimal, matching the
 * range in the file name.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase {
    using System.Collections.Generic;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using GsdmlComposer.DeviceConfiguration.Enums;
    
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase {
        
        /// <summary>
        /// Returns a new database typed as the interface. No state is kept here, so every call
        /// produces a separate instance rather than a shared one.
        /// </summary>
        private static IDefaultObjectDataBase CreateInstance() {
            return new DefaultObjectsCiA401();
        }
        
        /// <summary>
        /// Describes the mandatory read-only Unsigned32 entry at index 4096, sub-index 0, under the
        /// parameter name "Error Status". Its default value is left empty, but the default-value
        /// rule below still restricts any value that a description supplies.
        /// </summary>
        private static ValidationObject CreateDeviceTypeObject() {
            ValidationObject toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Ro;
            toReturn.DefaultDataType = DataTypes.Unsigned32;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "Error Status";
            toReturn.Index = 4096;
            toReturn.SubIndex = 0;
            toReturn.Unit = "";
            toReturn.Presence = Presence.Mandatory;
            // Access is limited to the two listed kinds, Const and Ro, so a description giving Rw
            // for this entry falls outside the allowed choices. The default Ro is one of the two.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Constrained ,new List<AccessTypes> { AccessTypes.Const, AccessTypes.Ro});
            // Mandatory with no list is used for data type, object type and mappability, unlike
            // the Constrained cases, which carry an explicit list of choices.
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits and element counts are marked NotDefined, which agrees with the empty strings
            // assigned to their defaults above.
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The single range has 401 as its lower bound and 4294967295 as its upper bound, which
            // is 2^32 − 1, the largest value an Unsigned32 can hold. For example, 400 lies below
            // the lower bound, while 401 and 65536 lie between the bounds.
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Constrained ,new List<IValidate>{new RangedValue<ulong>(401, 4294967295)});
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return toReturn;
        }
        
        /// <summary>
        /// Describes sub-index 2 of index 5120, an optional Unsigned8 entry with default "0" and
        /// default access Rw. The next three factories repeat these settings line for line and
        /// differ only in index, so a change made here usually needs to be made in all four.
        /// </summary>
        private static ValidationObject CreateReceivePdo1CommunicationSubIndex2Object() {
            ValidationObject toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rw;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "0";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "C_Cycle_time";
            toReturn.Index = 5120;
            toReturn.SubIndex = 2;
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            // Either Ro or Rw is accepted for these entries. The Rw default set above lies within
            // that pair, so an entry that omits its access type still passes.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Constrained ,new List<AccessTypes> { AccessTypes.Ro, AccessTypes.Rw});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Unlike the entry at 4096, the default value here is only Mandatory and has no range
            // list, so no numeric bounds are attached to the "0" default.
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return toReturn;
        }
        
        /// <summary>
        /// Same settings as the 5120 entry. The index is 5121, one above it, and the sub-index is
        /// still 2.
        /// </summary>
        private static ValidationObject CreateReceivePdo2CommunicationSubIndex2Object() {
            ValidationObject toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rw;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "0";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "C_Cycle_time";
            toReturn.Index = 5121;
            toReturn.SubIndex = 2;
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Constrained ,new List<AccessTypes> { AccessTypes.Ro, AccessTypes.Rw});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return toReturn;
        }
        
        /// <summary>
        /// Same settings again. The index is 5122, continuing the run of consecutive indexes that
        /// starts at 5120.
        /// </summary>
        private static ValidationObject CreateReceivePdo3CommunicationSubIndex2Object() {
            ValidationObject toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rw;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "0";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "C_Cycle_time";
            toReturn.Index = 5122;
            toReturn.SubIndex = 2;
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Constrained ,new List<AccessTypes> { AccessTypes.Ro, AccessTypes.Rw});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return toReturn;
        }
        
        /// <summary>
        /// Last of the four copies. The index is 5123, so the group covers 5120 to 5123 with a step
        /// of 1, each at sub-index 2.
        /// </summary>
        private static ValidationObject CreateReceivePdo4CommunicationSubIndex2Object() {
            ValidationObject toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rw;
            toReturn.DefaultDataType = DataTypes.Unsigned8;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            toReturn.DefaultDefaultValue = "0";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "C_Cycle_time";
            toReturn.Index = 5123;
            toReturn.SubIndex = 2;
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Constrained ,new List<AccessTypes> { AccessTypes.Ro, AccessTypes.Rw});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return toReturn;
        }
        
        /// <summary>
        /// Describes sub-index 1 of index 5632, an optional Unsigned32 entry named C_Map with
        /// default access Rw. Its index is 512 above 5120, the first index of the group of four
        /// above.
        /// </summary>
        private static ValidationObject CreateReceivePdo1MappingSubIndex1Object() {
            ValidationObject toReturn = new ValidationObject();
            toReturn.DefaultAccessType = AccessTypes.Rw;
            toReturn.DefaultDataType = DataTypes.Unsigned32;
            toReturn.DefaultObjectType = ObjectTypes.Var;
            // The default is stored as the text written here rather than as a number. Because the
            // default-value rule below is only Mandatory with no range, nothing in this descriptor
            // bounds that text.
            toReturn.DefaultDefaultValue = "Receive 1_log_obj data";
            toReturn.DefaultHighLimit = "";
            toReturn.DefaultLowLimit = "";
            toReturn.DefaultMapable = false;
            toReturn.DefaultMaxElements = "";
            toReturn.DefaultMinElements = "";
            toReturn.DefaultParameterName = "C_Map";
            toReturn.Index = 5632;
            toReturn.SubIndex = 1;
            toReturn.Unit = "";
            toReturn.Presence = Presence.Optional;
            // These are the same two access choices as in the 5120 group, listed in the opposite
            // order. The Rw default set above is one of them.
            toReturn.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Constrained ,new List<AccessTypes> { AccessTypes.Rw, AccessTypes.Ro});
            toReturn.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            toReturn.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            toReturn.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            toReturn.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As in the 5120 group, the default value carries no range, so unlike index 4096 no
            // numeric check is attached at this level.
            toReturn.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            toReturn.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return toReturn;
        }
    }
}
