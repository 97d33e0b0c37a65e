/*
 * Builds the default validation templates for three object-dictionary entries, at indices 25619,
 * 25620 and 25633, as part of the partial DefaultObjectsCiA401 object database. Each private
 * static factory creates a fresh ValidationObject and fills in its defaults: access type, data
 * type, object type, limits, element counts and parameter name. It then sets the index and
 * subindex and attaches variant rules that mark each attribute as Mandatory, NotDefined,
 * Definition, or restricted to listed values. For 25619 and 25620 the entries come in threes: a
 * container at subindex 0, a Var count entry also at subindex 0, and an element template named
 * SUBINDEX_N at subindex 1. No state is shared, and every call returns a newly built object.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes the RECORD_ERROR container: it has no access type or data type of its own, its
        /// object type is Array, and its default element counts run from 1 to 254, given as
        /// strings.
        /// </summary>
        private static ValidationObject CreateRecordErrorObject()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "254";
            result.DefaultMinElements = "1";
            result.DefaultParameterName = "RECORD_ERROR";

            // 25619 is 0x6413 in hexadecimal; the two sub-entry factories below reuse this index
            // so that they group under the same object.
            result.Index = 25619;
            // The container and the count entry from CreateRecordErrorSubIndex0 both use subindex
            // 0; they differ in object type, Array here and Var there.
            result.SubIndex = 0;
            result.Unit = "";
            // Every object built in this file is marked Optional.
            result.Presence = Presence.Optional;

            // In the container's rules only access type is NotDefined; data type, object type,
            // both limits, both element counts, default value and mapping are all Mandatory.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Describes the count entry at subindex 0 of index 25619, a read-only Unsigned8 Var.
        /// Unlike the container, its rule for the default value carries an explicit range.
        /// </summary>
        private static ValidationObject CreateRecordErrorSubIndex0()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "SUBINDEX_1";

            result.Index = 25619;
            result.SubIndex = 0;
            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The high and low limits are NotDefined for this entry, whereas the container above
            // marks them Mandatory.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The single IValidate rule ranges the default value from 0 to 254 as a ulong; 254
            // matches the container's DefaultMaxElements.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] 
            {
                new RangedValue<ulong>(0, 254)
            });
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Element template for index 25619, named SUBINDEX_N and placed at subindex 1: a Real32
        /// Var whose default access is Rww.
        /// </summary>
        private static ValidationObject CreateRecordErrorSubIndexN()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Rww;
            result.DefaultDataType = DataTypes.Real32;
            result.DefaultObjectType = ObjectTypes.Var;
            
            // This is the only non-empty default value in the file.
            result.DefaultDefaultValue = "0";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "SUBINDEX_N";

            result.Index = 25619;
            result.SubIndex = 1;
            result.Unit = "";
            result.Presence = Presence.Optional;

            // Two access types are listed, Wo and Rww, so the default Rww set above is one of the
            // listed values.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[]
            {
                AccessTypes.Wo,
                AccessTypes.Rww
            });
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapping uses the Definition variant type with an empty bool array, unlike the
            // Mandatory mapping rule on the two 25619 entries above.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] {});
            return result;
        }

        /// <summary>
        /// Describes RECORD_MODULATE_OUT at 25620 (0x6414). It matches the RECORD_ERROR container
        /// in its defaults and rules, except that the default object type is Record and the object
        /// type rule lists allowed values.
        /// </summary>
        private static ValidationObject CreateRecordModulateOutObject()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Record;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "254";
            result.DefaultMinElements = "1";
            result.DefaultParameterName = "RECORD_MODULATE_OUT";

            result.Index = 25620;
            result.SubIndex = 0;
            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            // Both Array and Record are listed as object type variants, and the Record default
            // above is one of them.
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory, new[] 
            {
                ObjectTypes.Array,
                ObjectTypes.Record
            });
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Count entry for index 25620. Its settings are the same as those of
        /// CreateRecordErrorSubIndex0 except for the index, including the 0 to 254 range on the
        /// default value.
        /// </summary>
        private static ValidationObject CreateRecordModulateOutSubIndex0()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "SUBINDEX_1";

            result.Index = 25620;
            result.SubIndex = 0;
            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The same single ulong range of 0 to 254 as on the RECORD_ERROR count entry.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] 
            {
                new RangedValue<ulong>(0, 254)
            });
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Element template for index 25620 at subindex 1. Unlike the RECORD_ERROR elements, it
        /// leaves the data type open: the default is None, and both the data type and default value
        /// rules are NotDefined.
        /// </summary>
        private static ValidationObject CreateRecordModulateOutSubIndexN()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.Rww;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = "SUBINDEX_N";

            result.Index = 25620;
            result.SubIndex = 1;
            result.Unit = "";
            result.Presence = Presence.Optional;

            // The same Wo or Rww choice of access type as on the RECORD_ERROR elements, again with
            // Rww as the default.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[]
            {
                AccessTypes.Wo,
                AccessTypes.Rww
            });
            // With data type NotDefined and a default of None, no data type is fixed here, unlike
            // the Real32 of the RECORD_ERROR elements.
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is NotDefined and its default is empty, so no "0" default is
            // carried over from the RECORD_ERROR element template.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { });
            return result;
        }

        /// <summary>
        /// Describes RECORD_MODULATE_IN at 25633 (0x6421). Its defaults and variant rules match the
        /// RECORD_ERROR container: an Array with 1 to 254 elements, no own access type or data
        /// type, and only access type NotDefined. It differs only in index and parameter name.
        /// </summary>
        private static ValidationObject CreateRecordModulateInObject()
        {
            ValidationObject result = new ValidationObject();

            result.DefaultAccessType = AccessTypes.None;
            result.DefaultDataType = DataTypes.None;
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "254";
            result.DefaultMinElements = "1";
            result.DefaultParameterName = "RECORD_MODULATE_IN";

            // The indices jump here: 25633 lies 13 above 25620, since 0x6421 follows 0x6414 in
            // this file.
            result.Index = 25633;
            result.SubIndex = 0;
            result.Unit = "";
            result.Presence = Presence.Optional;

            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
    }
}
