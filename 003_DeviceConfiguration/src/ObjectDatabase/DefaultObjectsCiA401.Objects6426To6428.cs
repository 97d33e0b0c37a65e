/*
 * Builds the default validation records for object indexes 0x6426 to 0x6428 (decimal 25638 to
 * 25640) in the CiA401 default object set: an array record plus subindex 0 and 1 entries for 25639
 * and 25640, and a single subindex 1 entry for 25638. Each private static method creates a new
 * ValidationObject, fills its Default* fields with expected values, sets Index and SubIndex in
 * decimal, and then attaches per-property variant rules built from ValueVariants or
 * RangedValueVariants before returning it. The methods share no state and need no call order,
 * since every call returns a fresh instance. The 25639 and 25640 groups are built identically
 * apart from their indexes and parameter names.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;


namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        #region Private Methods

        /// <summary>
        /// Creates the validation object for index 25638, subindex 1.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6426Sub1()
        {
            // Builds a plain Var entry: Rw access and Unsigned32 data type. Apart from its index
            // and parameter name, it matches the subindex 1 entries built for 25639 and 25640
            // below.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            // 0.ToString() gives the text "0", so the default value is stored as a string, like
            // every other Default* text field here.
            validationObject.DefaultDefaultValue = 0.ToString();
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            // The parameter name is stored exactly as written and is the only field that tells
            // this record apart from the other Unsigned32 subindex 1 entries, besides Index.
            validationObject.DefaultParameterName = "i5DA - i6DA Features supported, Subindex 1";
            // The index is set in decimal, while the method name uses hex: 0x6426 is 0x6400
            // (25600) plus 0x26 (38), giving 25638.
            validationObject.Index = 25638;
            validationObject.SubIndex = 1;
            validationObject.Unit = "";

            // Every record in this file is marked Optional, including the array records and their
            // subindex entries.
            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access type is given as a Subset of three values rather than Mandatory. The default
            // Rw is one of them, and Ro is not in the list.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.Subset, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }));
            // Data type and object type are Mandatory, paired with the defaults Unsigned32 and Var
            // set above.
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            // The high and low limits are NotDefined for this Var entry, whereas the array records
            // use Mandatory for them.
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            // The mapable rule uses Definition with an empty Boolean array. The array records and
            // the subindex 0 entries use Mandatory instead.
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[0]));

            return validationObject;
        }

        /// <summary>
        /// Creates the validation object for index 25639.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6427()
        {
            // Describes the array object at 25639 (0x6427) as a whole, not one of its entries, so
            // access type and data type are None at this level.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.DefaultDataType = DataTypes.None;
            // ObjectTypes.Array, together with the element counts below, is what separates this
            // record from the Var entries built for its subindexes.
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // The element counts are strings: a maximum of "10" and a minimum of "1" give a
            // default span of one to ten elements.
            validationObject.DefaultMaxElements = "10";
            validationObject.DefaultMinElements = "1";
            validationObject.DefaultParameterName = "Manufacturer_defined_PDO_Mapping";
            validationObject.Index = 25639;
            // SubIndex 0 here is the same Index/SubIndex pair that CreateIndex6427Sub0 uses. This
            // record carries the array-level settings, and that one carries the subindex 0 entry
            // settings.
            validationObject.SubIndex = 0;
            validationObject.Unit = "";

            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access type is NotDefined to match DefaultAccessType None above, since the array
            // record itself has no access type of its own.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.NotDefined));
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            // Unlike the Var entries, the array record uses Mandatory for its high and low limits,
            // and also for mapable below.
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Mandatory));

            return validationObject;
        }

        /// <summary>
        /// Creates the validation object for index 25639, subindex 0.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6427Sub0()
        {
            // Builds the subindex 0 entry of 25639 as a read-only Unsigned8 Var. It is identical
            // to CreateIndex6428Sub0 apart from Index.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            // The same parameter name, "PDO_Mapping_Version", is used for subindex 0 of both 25639
            // and 25640, so only Index tells the two records apart.
            validationObject.DefaultParameterName = "PDO_Mapping_Version";
            validationObject.Index = 25639;
            validationObject.SubIndex = 0;
            validationObject.Unit = "";

            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access type is Mandatory here, so the Ro default is fixed, unlike the three-value
            // Subset allowed on subindex 1.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.Mandatory));
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            // The default value is limited by one RangedValue<UInt64> with bounds 0 and 254. For
            // example, a default of 10 lies between them, while 255, the largest Unsigned8 value,
            // is above the upper bound.
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Subset, new IValidate[] { new RangedValue<UInt64>(0, 254), }));
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Mandatory));

            return validationObject;
        }

        /// <summary>
        /// Creates the validation object for index 25639, subindex 1.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6427Sub1()
        {
            // Builds the subindex 1 entry of 25639. It has the same field values and variant rules
            // as CreateIndex6426Sub1; only Index and the parameter name differ.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = 0.ToString();
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            // "Manufacturer_info" here and "Manufacturer_info1" for 25640 are the only text that
            // separates these two subindex 1 records, besides Index.
            validationObject.DefaultParameterName = "Manufacturer_info";
            validationObject.Index = 25639;
            validationObject.SubIndex = 1;
            validationObject.Unit = "";

            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // The same three-value access Subset as the other subindex 1 entries, with the default
            // Rw inside it.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.Subset, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }));
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            // Uses the same empty-array Definition rule for mapable as the other subindex 1
            // entries.
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[0]));

            return validationObject;
        }

        /// <summary>
        /// Creates the validation object for index 25640.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6428()
        {
            // Array record for 25640 (0x6428), built the same way as CreateIndex6427. Only the
            // index and the trailing "1" in the parameter name differ.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.None;
            validationObject.DefaultDataType = DataTypes.None;
            validationObject.DefaultObjectType = ObjectTypes.Array;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            // Uses the same element span as 25639, from "1" to "10", so a change to one array's
            // span does not carry over to the other.
            validationObject.DefaultMaxElements = "10";
            validationObject.DefaultMinElements = "1";
            validationObject.DefaultParameterName = "Manufacturer_defined_PDO_Mapping1";
            validationObject.Index = 25640;
            validationObject.SubIndex = 0;
            validationObject.Unit = "";

            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // As with 25639, access type is NotDefined and the default is None at array level.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.NotDefined));
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Mandatory));

            return validationObject;
        }

        /// <summary>
        /// Creates the validation object for index 25640, subindex 0.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6428Sub0()
        {
            // Subindex 0 entry for 25640, matching CreateIndex6427Sub0 apart from Index: read-only
            // Unsigned8 with Mandatory access.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Ro;
            validationObject.DefaultDataType = DataTypes.Unsigned8;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = "";
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "PDO_Mapping_Version";
            validationObject.Index = 25640;
            validationObject.SubIndex = 0;
            validationObject.Unit = "";

            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Keeping Mandatory here fixes Ro as the access type, while the 25640 subindex 1 entry
            // allows any of Rw, Rww or Wo.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.Mandatory));
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            // Uses the same default-value range as subindex 0 of 25639, with bounds 0 and 254 as
            // UInt64, so a default of 255 falls outside it.
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Subset, new IValidate[] { new RangedValue<UInt64>(0, 254), }));
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Mandatory));

            return validationObject;
        }

        /// <summary>
        /// Creates the validation object for index 25640, subindex 1.
        /// </summary>
        /// <returns>The validation object.</returns>
        private static ValidationObject CreateIndex6428Sub1()
        {
            // Subindex 1 entry for 25640: Rw Unsigned32 Var with default "0", matching the other
            // two subindex 1 builders apart from Index and the parameter name.
            ValidationObject validationObject = new ValidationObject();
            validationObject.DefaultAccessType = AccessTypes.Rw;
            validationObject.DefaultDataType = DataTypes.Unsigned32;
            validationObject.DefaultObjectType = ObjectTypes.Var;
            validationObject.DefaultDefaultValue = 0.ToString();
            validationObject.DefaultHighLimit = "";
            validationObject.DefaultLowLimit = "";
            validationObject.DefaultMapable = false;
            validationObject.DefaultMaxElements = "";
            validationObject.DefaultMinElements = "";
            validationObject.DefaultParameterName = "Manufacturer_info1";
            validationObject.Index = 25640;
            validationObject.SubIndex = 1;
            validationObject.Unit = "";

            validationObject.Presence = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.Presence.Optional;
            // Access may vary within Rw, Rww and Wo, while data type and object type are held
            // Mandatory by the next two rules.
            validationObject.AccessTypeVariants = (new ValueVariants<AccessTypes>(ValueVariantType.Subset, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }));
            validationObject.DataTypeVariants = (new ValueVariants<DataTypes>(ValueVariantType.Mandatory));
            validationObject.ObjectTypeVariants = (new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory));
            // The limits are NotDefined and the element counts Mandatory, the same mix used by
            // every Var entry in this file.
            validationObject.HighLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.LowLimitVariants = (new RangedValueVariants(ValueVariantType.NotDefined));
            validationObject.MaxElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.MinElementsVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            validationObject.DefaultValueVariants = (new RangedValueVariants(ValueVariantType.Mandatory));
            // Mapable again uses Definition with an empty Boolean array, as for the two earlier
            // subindex 1 entries.
            validationObject.MapableVariants = (new ValueVariants<Boolean>(ValueVariantType.Definition, new Boolean[0]));

            return validationObject;
        }

        #endregion
    }
}
