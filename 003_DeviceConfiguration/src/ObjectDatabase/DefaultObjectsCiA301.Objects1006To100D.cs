/*
 * Builds the default validation descriptions for the CiA 301 object dictionary entries at indexes
 * 0x1006 to 0x100A, 0x100C and 0x100D. Each method covers one entry at subindex 0 and is a private
 * static factory on the partial DefaultObjectsCiA301 class. It creates a fresh ValidationObject,
 * fills in the default attributes (access type, data type, object type, default value, limits,
 * element counts, name, unit, presence), and then attaches one variant rule per attribute. The
 * methods share no state, so they can be called in any order.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        // Communication Cycle Period
        // 0x1006 - 000
        private static ValidationObject GetCommunicationCyclePeriod()
		{
            // A new instance is created on every call, so a caller that edits the returned object
            // does not change what later calls return.
            ValidationObject DefaultObject = new ValidationObject();
            DefaultObject.DefaultAccessType = AccessTypes.Rw;
            DefaultObject.DefaultDataType = DataTypes.Unsigned32;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            // The default value is kept as a hexadecimal string rather than a number, in the same
            // "0x0" form used by the other numeric entries below.
            DefaultObject.DefaultDefaultValue = "0x0";
            // The limit and element-count fields are left empty, and each is paired below with a
            // NotDefined variant rule.
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "HeartBeatConsumer0";
            // Index and SubIndex together name the entry; a Var object has only subindex 0, so
            // 0x1006 with sub 0x0 covers the whole entry.
            DefaultObject.Index = 0x1006;
            DefaultObject.SubIndex = 0x0;

            // Unit is the only attribute here that carries a physical unit, "ms"; the entries from
            // 0x1008 onward leave it empty.
            DefaultObject.Unit = "ms";
            // Optional presence lets the entry be left out of a device description.
            DefaultObject.Presence = Presence.Optional;

            // Variant rules are built from a ValueVariantType alone, with no explicit list of
            // allowed values, unlike the access-type rules of 0x100C and 0x100D.
            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            // All four limit and element-count rules use NotDefined, while the data type, object
            // type, default value and mapping flag use Mandatory.
            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            // MapableVariants is typed on Boolean to match DefaultMapable, which is false for this
            // entry.
            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return DefaultObject;
        }

        // Synchronous Window Length
        // 0x1007 - 000
        private static ValidationObject GetSynchronousWindowLength()
		{
            // Builds the entry exactly like GetCommunicationCyclePeriod except for Index 0x1007,
            // so a change to one of the two usually needs checking against the other.
            ValidationObject DefaultObject = new ValidationObject();
            DefaultObject.DefaultAccessType = AccessTypes.Rw;
            DefaultObject.DefaultDataType = DataTypes.Unsigned32;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            DefaultObject.DefaultDefaultValue = "0x0";
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "HeartBeatConsumer0";
            DefaultObject.Index = 0x1007;
            DefaultObject.SubIndex = 0x0;

            // The unit "ms" and the Mandatory default-value rule are the same as for 0x1006.
            DefaultObject.Unit = "ms";
            DefaultObject.Presence = Presence.Optional;

            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return DefaultObject;
        }

        // Manufacturer Device Name
        // 0x1008 - 000
        private static ValidationObject GetManufacturerDeviceName()
		{
            // The three manufacturer string entries (0x1008, 0x1009, 0x100A) share one layout that
            // differs from the numeric entries in access type, data type, limits and the
            // default-value rule.
            ValidationObject DefaultObject = new ValidationObject();
            // Const access combined with VisibleString; the default value is an empty string
            // rather than "0x0".
            DefaultObject.DefaultAccessType = AccessTypes.Const;
            DefaultObject.DefaultDataType = DataTypes.VisibleString;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            DefaultObject.DefaultDefaultValue = "";
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "ManufacturerDeviceName";
            DefaultObject.Index = 0x1008;
            DefaultObject.SubIndex = 0x0;

            DefaultObject.Unit = "";
            DefaultObject.Presence = Presence.Optional;

            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            // Unlike the numeric entries, both limit rules use Mandatory here even though the
            // default limits are empty strings.
            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // The default-value rule uses the Definition type and receives an empty IValidate
            // array, so no validator objects are supplied for it; the numeric entries use
            // Mandatory without an array instead.
            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);

            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return DefaultObject;
        }

        // Manufacturer Hardware Version
        // 0x1009 - 000
        private static ValidationObject GetManufacturerHardwareVersion()
		{
            // Same layout as GetManufacturerDeviceName; only DefaultParameterName and Index
            // differ.
            ValidationObject DefaultObject = new ValidationObject();
            DefaultObject.DefaultAccessType = AccessTypes.Const;
            DefaultObject.DefaultDataType = DataTypes.VisibleString;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            DefaultObject.DefaultDefaultValue = "";
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "ManufacturerHardwareVersion";
            DefaultObject.Index = 0x1009;
            DefaultObject.SubIndex = 0x0;

            DefaultObject.Unit = "";
            DefaultObject.Presence = Presence.Optional;

            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            // Mandatory limit rules match those of 0x1008 and 0x100A.
            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // The empty IValidate array matches the one used for 0x1008.
            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);

            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return DefaultObject;
        }

        // Manufacturer Software Version
        // 0x100A - 000
        private static ValidationObject GetManufacturerSoftwareVersion()
		{
            // Third entry with the manufacturer string layout; only DefaultParameterName and Index
            // 0x100A differ from the two methods above.
            ValidationObject DefaultObject = new ValidationObject();
            DefaultObject.DefaultAccessType = AccessTypes.Const;
            DefaultObject.DefaultDataType = DataTypes.VisibleString;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            DefaultObject.DefaultDefaultValue = "";
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "ManufacturerSoftwareVersion";
            DefaultObject.Index = 0x100A;
            DefaultObject.SubIndex = 0x0;

            DefaultObject.Unit = "";
            DefaultObject.Presence = Presence.Optional;

            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // As for 0x1008 and 0x1009, the Definition rule is given zero validators.
            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);

            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return DefaultObject;
        }

        // Guard Time
        // 0x100C - 000
        private static ValidationObject GetGuardTime()
		{
            // Numeric layout like 0x1006, but with a 16-bit data type, no unit and an explicit
            // list of allowed access types.
            ValidationObject DefaultObject = new ValidationObject();
            DefaultObject.DefaultAccessType = AccessTypes.Rw;
            // Unsigned16 sets the value width for this entry, compared with Unsigned32 for 0x1006
            // and 0x1007 and Unsigned8 for 0x100D.
            DefaultObject.DefaultDataType = DataTypes.Unsigned16;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            DefaultObject.DefaultDefaultValue = "0x0";
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "VendorId";
            DefaultObject.Index = 0x100C;
            DefaultObject.SubIndex = 0x0;

            DefaultObject.Unit = "";
            DefaultObject.Presence = Presence.Optional;

            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro});

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // The default value "0x0" is paired with a Mandatory rule, as in the other numeric
            // entries.
            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            return DefaultObject;
        }

        // Life Time Factor
        // 0x100D - 000
        private static ValidationObject GetLifeTimeFactor()
		{
            // Same layout as GetGuardTime apart from data type, parameter name and Index.
            ValidationObject DefaultObject = new ValidationObject();
            DefaultObject.DefaultAccessType = AccessTypes.Rw;
            // Unsigned8 makes this the narrowest numeric entry in this group.
            DefaultObject.DefaultDataType = DataTypes.Unsigned8;
            DefaultObject.DefaultObjectType = ObjectTypes.Var;
            DefaultObject.DefaultDefaultValue = "0x0";
            DefaultObject.DefaultHighLimit = "";
            DefaultObject.DefaultLowLimit = "";
            DefaultObject.DefaultMapable = false;
            DefaultObject.DefaultMaxElements = "";
            DefaultObject.DefaultMinElements = "";
            DefaultObject.DefaultParameterName = "NMT _Startup";
            DefaultObject.Index = 0x100D;
            DefaultObject.SubIndex = 0x0;

            DefaultObject.Unit = "";
            DefaultObject.Presence = Presence.Optional;

            // Uses the same two-value access list as Guard Time, so the Rw default again appears
            // in the allowed set.
            DefaultObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Ro});

            DefaultObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);

            DefaultObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);

            DefaultObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            DefaultObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            DefaultObject.MapableVariants = new ValueVariants<Boolean>(ValueVariantType.Mandatory);

            // The caller receives the fully populated object and becomes its only holder, since
            // nothing else keeps a reference to it.
            return DefaultObject;
        }
    }
}
