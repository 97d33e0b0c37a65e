/*
 * Builds validation templates for four sub-entries of index 0x1F90 and two entries at index
 * 0x1F91. Each one is a private static factory of the CiA 302 default object database. Each
 * factory allocates a new ValidationObject and fills it in two blocks. The first block sets the
 * default attributes: access, data and object type, default value, limits, mappability, element
 * counts, name, index and subindex. The second block sets Unit, Presence and the variant rule that
 * goes with each attribute. No state is kept between calls, so each call returns an independent
 * instance that the caller may change without affecting later calls.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Class containing the default object stuff.
    /// </summary>
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        #region Private Methods

        /// <summary>
        /// Describes subindex 0x03 of 0x1F90 as an optional read-write Unsigned8 variable. Its
        /// default value, limits and element counts are empty strings, so no value is preset.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateExtraErrorField()
        {
            // The null start is replaced before any use, so this method, like every factory here,
            // never returns null.
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject obj = null;


            {
                // The braces around each block only group the assignments and do not change scope
                // for obj, which is declared outside them.
                obj = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                obj.DefaultAccessType = AccessTypes.Rw;
                obj.DefaultDataType = DataTypes.Unsigned8;
                obj.DefaultObjectType = ObjectTypes.Var;
                obj.DefaultDefaultValue = "";
                obj.DefaultHighLimit = "";
                obj.DefaultLowLimit = "";
                obj.DefaultMapable = false;
                obj.DefaultMaxElements = "";
                obj.DefaultMinElements = "";
                obj.DefaultParameterName = "Extra Error Field";
                // Index and SubIndex together place the entry in the object dictionary; here that
                // is 0x1F90 subindex 0x03.
                obj.Index = 0x1F90;
                obj.SubIndex = 0x03;
            }
            {
                // Presence.Optional marks the entry as one a device description may leave out.
                // Every factory in this class uses it.
                obj.Unit = "";
                obj.Presence = Presence.Optional;

                // Definition with an empty AccessTypes array is passed for access type, while data
                // type, object type and mappability use Mandatory. This mix recurs in each
                // variable entry here; only the array entry at 0x1F91 uses NotDefined for access,
                // object type and mappability.
                obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
                obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
                obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
                obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                // Element-count rules are NotDefined for plain variables. Only the array entry
                // defines them.
                obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            }
            return obj;
        }

        /// <summary>
        /// Same layout as CreateExtraErrorField but at subindex 0x04, typed Unsigned16 with a
        /// preset default value.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateEmergencyInhibitTime()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject obj = null;


            {
                obj = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                obj.DefaultAccessType = AccessTypes.Rw;
                obj.DefaultDataType = DataTypes.Unsigned16;
                obj.DefaultObjectType = ObjectTypes.Var;
                // The default is a hex string rather than a number. Whatever reads it must accept
                // the 0x prefix; "0x0000" is zero.
                obj.DefaultDefaultValue = "0x0000";
                obj.DefaultHighLimit = "";
                obj.DefaultLowLimit = "";
                obj.DefaultMapable = false;
                obj.DefaultMaxElements = "";
                obj.DefaultMinElements = "";
                obj.DefaultParameterName = "Emergency Inhibit Time";
                obj.Index = 0x1F90;
                obj.SubIndex = 0x04;
            }
            {
                obj.Unit = "";
                obj.Presence = Presence.Optional;

                obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
                obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
                obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
                obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            }
            return obj;
        }

        /// <summary>
        /// Identical in every rule to CreateEmergencyInhibitTime except for the name and subindex
        /// 0x05. A change to one likely needs checking against the other.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateConsumerHeartbeatTime()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject obj = null;


            {
                obj = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                obj.DefaultAccessType = AccessTypes.Rw;
                obj.DefaultDataType = DataTypes.Unsigned16;
                obj.DefaultObjectType = ObjectTypes.Var;
                obj.DefaultDefaultValue = "0x0000";
                obj.DefaultHighLimit = "";
                obj.DefaultLowLimit = "";
                obj.DefaultMapable = false;
                obj.DefaultMaxElements = "";
                obj.DefaultMinElements = "";
                obj.DefaultParameterName = "Consumer Heartbeat Time";
                obj.Index = 0x1F90;
                obj.SubIndex = 0x05;
            }
            {
                obj.Unit = "";
                obj.Presence = Presence.Optional;

                obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
                obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
                obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
                obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            }
            return obj;
        }

        /// <summary>
        /// Subindex 0x06 of 0x1F90. This is the only one of these Unsigned16 entries whose preset
        /// default is non-zero.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateProducerHeartbeatTime()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject obj = null;


            {
                obj = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                obj.DefaultAccessType = AccessTypes.Rw;
                obj.DefaultDataType = DataTypes.Unsigned16;
                obj.DefaultObjectType = ObjectTypes.Var;
                // "0x0064" is 100 in decimal. It stays a string, so comparison with the empty
                // limits is left to the code that consumes it.
                obj.DefaultDefaultValue = "0x0064";
                obj.DefaultHighLimit = "";
                obj.DefaultLowLimit = "";
                obj.DefaultMapable = false;
                obj.DefaultMaxElements = "";
                obj.DefaultMinElements = "";
                obj.DefaultParameterName = "Producer Heartbeat Time";
                obj.Index = 0x1F90;
                obj.SubIndex = 0x06;
            }
            {
                obj.Unit = "";
                obj.Presence = Presence.Optional;

                obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
                obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
                obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
                obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            }
            return obj;
        }

        /// <summary>
        /// Describes 0x1F91 itself as an optional array container rather than a value. It has no
        /// access type, no data type and no preset values of its own.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateManufacturerEmergencyErrorFields()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject obj = null;


            {
                obj = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                // AccessTypes.None and DataTypes.None are used because the array entry holds no
                // value itself; the entries beneath it carry the types.
                obj.DefaultAccessType = AccessTypes.None;
                obj.DefaultDataType = DataTypes.None;
                // ObjectTypes.Array is the only non-Var object type among these factories, and the
                // variant rules below are shaped around it.
                obj.DefaultObjectType = ObjectTypes.Array;
                obj.DefaultDefaultValue = "";
                obj.DefaultHighLimit = "";
                obj.DefaultLowLimit = "";
                obj.DefaultMapable = false;
                obj.DefaultMaxElements = "";
                obj.DefaultMinElements = "";
                obj.DefaultParameterName = "Manufacturer Emergency Error Fields";
                obj.Index = 0x1F91;
                obj.SubIndex = 0x00;
            }
            {
                obj.Unit = "";
                obj.Presence = Presence.Optional;

                // Access type, object type and mappability are NotDefined here, in contrast to the
                // variable entries. The data type rule stays Mandatory even though its default is
                // None.
                obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
                obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
                obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.NotDefined);
                obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                // Max and min element counts get Definition rules only on this array entry. The
                // variable entries leave them NotDefined.
                obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);
            }
            return obj;
        }

        /// <summary>
        /// Describes the count entry at 0x1F91 subindex 0x00 as an optional read-only Unsigned8
        /// variable.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateNumberOfErrors()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject obj = null;


            {
                obj = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                // Ro is the only read-only default among these factories; the other variables use
                // Rw.
                obj.DefaultAccessType = AccessTypes.Ro;
                obj.DefaultDataType = DataTypes.Unsigned8;
                obj.DefaultObjectType = ObjectTypes.Var;
                obj.DefaultDefaultValue = "";
                obj.DefaultHighLimit = "";
                obj.DefaultLowLimit = "";
                obj.DefaultMapable = false;
                obj.DefaultMaxElements = "";
                obj.DefaultMinElements = "";
                obj.DefaultParameterName = "Number of Errors";
                // This is the same Index and SubIndex pair as
                // CreateManufacturerEmergencyErrorFields. The two are told apart only by their
                // other attributes, such as ObjectTypes.Var versus Array and the access and data
                // types.
                obj.Index = 0x1F91;
                obj.SubIndex = 0x00;
            }
            {
                obj.Unit = "";
                obj.Presence = Presence.Optional;

                // The variant rules match the 0x1F90 variable entries, so only the Ro default
                // separates the handling of this count from those writable entries.
                obj.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[0]);
                obj.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
                obj.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
                obj.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                obj.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
                obj.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            }
            // The caller receives a new object each time, so editing it does not change what later
            // calls return.
            return obj;
        }
        #endregion
    }
}
