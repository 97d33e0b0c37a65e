/*
 * Builds the validation templates for the entries at object index 0x1800: one for the record
 * itself and one for each of sub-indices 0 through 4. Each private static method creates a new
 * ValidationObject, sets every default field and every variant set, and returns it. No method
 * reads state that another writes, so they can be called in any order, and each call yields a
 * separate object. The Default* properties hold the expected values, with numbers kept as strings.
 * The *Variants properties pair a ValueVariantType with an optional list of IValidate candidates
 * or enum values, and all six templates mark the entry Optional and not mapable.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Class returning Object dictionary entries from the CiA301 Communication Profile
    /// </summary>
    partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes the 0x1800 record as a whole rather than one of its fields, which is why its
        /// data and access types are None and its object type is Record. It shares Index 0x1800 and
        /// SubIndex 0 with Get1800, so the two templates differ only in their field values, such as
        /// ObjectType Record versus Var.
        /// </summary>
        private static ValidationObject Get1800Record()
        {
            ValidationObject retVal = new ValidationObject();
            retVal.DefaultAccessType = AccessTypes.None;
            retVal.DefaultDataType = DataTypes.None;
            retVal.DefaultObjectType = ObjectTypes.Record;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = "";
            retVal.Index = 0x1800;
            retVal.SubIndex = 0;
            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            // Access type is the only variant set left NotDefined here; the others are Mandatory
            // but, unlike most sub-index templates, carry no candidate list.
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);


            return retVal;
        }

        /// <summary>
        /// Template for sub-index 0, an unsigned 8-bit read-only Var whose stored default "2" is
        /// the lower bound of the 2 to 6 range that DefaultValueVariants allows.
        /// </summary>
        private static ValidationObject Get1800()
        {
            ValidationObject retVal = new ValidationObject();
            retVal.DefaultAccessType = AccessTypes.Ro;
            retVal.DefaultDataType = DataTypes.Unsigned8;
            retVal.DefaultObjectType = ObjectTypes.Var;
            retVal.DefaultDefaultValue = "2";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = "Highest SubIndex Supported";
            retVal.Index = 0x1800;
            retVal.SubIndex = 0;
            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits get two candidates: the empty string or an unsigned value from 2 to 6. The
            // low limit gets the same pair, and both limits are stored empty by default.
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(2, 6) });
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(2, 6) });
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value has only the ranged candidate, with no empty-string option, so
            // here it takes a number, such as the stored "2", instead of leaving the field blank
            // as the limits do.
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[1] { new RangedValue<ulong>(2, 6) });
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);


            return retVal;
        }

        /// <summary>
        /// Template for sub-index 1, a read-write unsigned 32-bit Var. Its stored high limit
        /// "536870911" and low limit "1" both fall inside the 1 to 4294967295 range allowed for the
        /// limits. The U-suffixed literals are uint values, 4294967295U being uint.MaxValue,
        /// converted implicitly to ulong for RangedValue&lt;ulong&gt;.
        /// </summary>
        private static ValidationObject Get1801()
        {
            ValidationObject retVal = new ValidationObject();
            retVal.DefaultAccessType = AccessTypes.Rw;
            retVal.DefaultDataType = DataTypes.Unsigned32;
            retVal.DefaultObjectType = ObjectTypes.Var;
            retVal.DefaultDefaultValue = "1792";
            retVal.DefaultHighLimit = "536870911";
            retVal.DefaultLowLimit = "1";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = "COB-ID used by PDO";
            retVal.Index = 0x1800;
            retVal.SubIndex = 1;
            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            // Read-write and read-only are both listed as candidate access types, with the default
            // Rw first.
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[2] { AccessTypes.Rw, AccessTypes.Ro });
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(1U, 4294967295U) });
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[2] { new Value<string>(string.Empty), new RangedValue<ulong>(1U, 4294967295U) });
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value is checked against four exact string candidates rather than a
            // numeric range; the stored default "1792" is the first of them.
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[4] { new Value<string>("1792"), new Value<string>("1800"), new Value<string>("1824"), new Value<string>("1856") });
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);


            return retVal;
        }

        /// <summary>
        /// Template for sub-index 2, an unsigned 8-bit Var with no stored default. Its limits,
        /// element counts and default value are all NotDefined, leaving only access, data type,
        /// object type and mapability Mandatory.
        /// </summary>
        private static ValidationObject Get1802()
        {
            ValidationObject retVal = new ValidationObject();
            retVal.DefaultAccessType = AccessTypes.Rw;
            retVal.DefaultDataType = DataTypes.Unsigned8;
            retVal.DefaultObjectType = ObjectTypes.Var;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = "Transmission Type";
            retVal.Index = 0x1800;
            retVal.SubIndex = 2;
            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            // Candidate access types are Ro and Rw, the reverse of the order used for sub-index 1,
            // while the default stays Rw.
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[2] { AccessTypes.Ro, AccessTypes.Rw });
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);


            return retVal;
        }

        /// <summary>
        /// Template for sub-index 3, an unsigned 16-bit Var with default "0". It is the only
        /// template in this group whose Unit is non-empty, set to "100µs".
        /// </summary>
        private static ValidationObject Get1803()
        {
            ValidationObject retVal = new ValidationObject();
            retVal.DefaultAccessType = AccessTypes.Rw;
            retVal.DefaultDataType = DataTypes.Unsigned16;
            retVal.DefaultObjectType = ObjectTypes.Var;
            retVal.DefaultDefaultValue = "0";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = "Inhibit Time";
            retVal.Index = 0x1800;
            retVal.SubIndex = 3;
            retVal.Unit = "100µs";
            retVal.Presence = Presence.Optional;
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Unlike the other sub-index templates, the default value uses
            // ValueVariantType.Definition with an explicitly empty IValidate array. No candidate
            // values are therefore listed, even though a default of "0" is stored.
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);


            return retVal;
        }

        /// <summary>
        /// Template for sub-index 4, an unsigned 8-bit Var named "Reserved" with no stored default
        /// and no limits.
        /// </summary>
        private static ValidationObject Get1804()
        {
            ValidationObject retVal = new ValidationObject();
            retVal.DefaultAccessType = AccessTypes.Rw;
            retVal.DefaultDataType = DataTypes.Unsigned8;
            retVal.DefaultObjectType = ObjectTypes.Var;
            retVal.DefaultDefaultValue = "";
            retVal.DefaultHighLimit = "";
            retVal.DefaultLowLimit = "";
            retVal.DefaultMapable = false;
            retVal.DefaultMaxElements = "";
            retVal.DefaultMinElements = "";
            retVal.DefaultParameterName = "Reserved";
            retVal.Index = 0x1800;
            retVal.SubIndex = 4;
            retVal.Unit = "";
            retVal.Presence = Presence.Optional;
            // This is the only template here that admits Const as an access type, alongside Rw and
            // Ro.
            retVal.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[3] { AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const });
            retVal.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            retVal.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            retVal.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            retVal.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As in every template of this group, mapability is Mandatory while the stored default
            // for Mapable is false.
            retVal.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);


            return retVal;
        }
    }
}
