/*
 * Builds the default validation descriptions for object indices 0x6409, 0x640A and 0x640B as
 * static factory methods on the partial DefaultObjectsCiA401 class. Each method creates a new
 * ValidationObject and fills in its defaults: access type, data type, object type, value, limits,
 * element counts, parameter name, index and subindex. It then sets an empty unit and optional
 * presence, and attaches one variant rule per attribute. For 0x6409 and 0x640A there are three
 * records: an Array record at subindex 0, a read-only Unsigned8 count record also at subindex 0,
 * and a Real32 entry at subindex 1. 0x640B has an Array record. The methods use only locals, so
 * they share no state and can be called in any order.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using System;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        //reconstructing the error object
        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateErrorObjectArray()
        {
            // Describes 0x6409 at subindex 0 as an Array record with no access type and no data
            // type of its own. The default(...) value assigned here is replaced by a new instance
            // on the next line before anything reads it, so the inner braces only group the
            // default settings and scope nothing.
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                // None for both access and data type sets the Array record apart from the count
                // and entry records below, which carry Ro with Unsigned8 and Rw with Real32.
                validationObject.DefaultAccessType = AccessTypes.None;
                validationObject.DefaultDataType = DataTypes.None;
                // ObjectTypes.Array at subindex 0 marks this as the container record, while the
                // count and entry records of the same index use ObjectTypes.Var.
                validationObject.DefaultObjectType = ObjectTypes.Array;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                // DefaultMapable is false in all seven records of this file, including the entry
                // records whose mapping variant is built differently.
                validationObject.DefaultMapable = false;
                // Element counts are stored as text, not numbers: the maximum is the string FE and
                // the minimum the string 1. These are the only non-empty element bounds in the
                // file, since the count and entry records leave both empty.
                validationObject.DefaultMaxElements = "FE";
                validationObject.DefaultMinElements = "1";
                validationObject.DefaultParameterName = "ERROR_OBJ";
                // This Array record and the count record from CreateErrorObjectEntryCount share
                // index 0x6409 and subindex 0. Index and SubIndex alone therefore do not tell them
                // apart; their object types, Array versus Var, do.
                validationObject.Index = 0x6409;
                validationObject.SubIndex = 0;

                #endregion
            }

            #region Default Description

            // Every method in this file sets the same empty Unit and Presence.Optional, so records
            // differ only in their defaults and variants.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            // The access type variant is NotDefined, in line with the None default. Data type,
            // object type, limits, element counts, default value and mapping are all Mandatory,
            // and no list of allowed values is passed to their constructors.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion

            return validationObject;
        }

        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateErrorObjectEntryCount()
        {
            // Describes the count record of 0x6409: a read-only Unsigned8 Var at subindex 0 with
            // the parameter name ERRNUMBR and an empty default value string.
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                validationObject.DefaultAccessType = AccessTypes.Ro;
                validationObject.DefaultDataType = DataTypes.Unsigned8;
                validationObject.DefaultObjectType = ObjectTypes.Var;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                // Element bounds stay empty for this Var record, unlike the FE and 1 given to the
                // Array record of the same index and subindex.
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                validationObject.DefaultParameterName = "ERRNUMBR";
                validationObject.Index = 0x6409;
                validationObject.SubIndex = 0;

                #endregion
            }

            #region Default Description

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // High and low limits are NotDefined here, whereas the Array record marks them
            // Mandatory. Element counts, default value and mapping stay Mandatory.
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is checked against RangedValue<ulong> from 0x0 to 0xFE, the only
            // explicit range in this file. As a worked number, 0xFE is 254, so a default of 255
            // (0xFF) lies past the upper bound.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0x0, 0xFE) });
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion

            return validationObject;
        }

        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateErrorObjectEntry()
        {
            // Describes subindex 1 of 0x6409, a writable Real32 Var with the default value string
            // 0.0 and the parameter name setpoint_pn.
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                validationObject.DefaultAccessType = AccessTypes.Rw;
                validationObject.DefaultDataType = DataTypes.Real32;
                validationObject.DefaultObjectType = ObjectTypes.Var;
                // The text 0.0 appears only in the two entry records; every other default value
                // string in the file is empty. It is written in decimal form, matching Real32.
                // Unlike the count record, no range is attached to it below.
                validationObject.DefaultDefaultValue = "0.0";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                validationObject.DefaultParameterName = "setpoint_pn";
                validationObject.Index = 0x6409;
                // SubIndex 1 places this record after the two subindex 0 records of the same
                // index.
                validationObject.SubIndex = 1;

                #endregion
            }

            #region Default Description

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            // Access type is limited to three listed choices: Rw, Rww and Wo. The default Rw is
            // among them, and Ro, used by the count record, is not. The extra semicolon at the end
            // is an empty statement and does nothing.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }); ;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Mapping uses the Definition variant type with an empty bool array, a form shared
            // only with the 0x640A entry record. Every other MapableVariants in the file is
            // Mandatory with no array.
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            #endregion

            return validationObject;
        }



        /// <summary>
        /// Same layout as the 0x6409 Array record, moved to index 0x640A with the parameter name
        /// CLOSELOOP_DATA. The defaults, the FE and 1 element bounds and every variant rule are
        /// identical.
        /// </summary>
        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateClosedLoopDataArray()
        {
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                validationObject.DefaultAccessType = AccessTypes.None;
                validationObject.DefaultDataType = DataTypes.None;
                validationObject.DefaultObjectType = ObjectTypes.Array;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "FE";
                validationObject.DefaultMinElements = "1";
                validationObject.DefaultParameterName = "CLOSELOOP_DATA";
                validationObject.Index = 0x640A;
                validationObject.SubIndex = 0;

                #endregion
            }

            #region Default Description

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion

            return validationObject;
        }

        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateClosedLoopDataEntryCount()
        {
            // Count record for 0x640A, a read-only Unsigned8 Var at subindex 0. Apart from Index
            // it matches CreateErrorObjectEntryCount setting for setting, including the parameter
            // name ERRNUMBR and the 0x0 to 0xFE default value range.
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                validationObject.DefaultAccessType = AccessTypes.Ro;
                validationObject.DefaultDataType = DataTypes.Unsigned8;
                validationObject.DefaultObjectType = ObjectTypes.Var;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                validationObject.DefaultParameterName = "ERRNUMBR";
                validationObject.Index = 0x640A;
                validationObject.SubIndex = 0;

                #endregion
            }

            #region Default Description

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // Each method builds its own IValidate array and RangedValue, so editing this range
            // changes only 0x640A. The 0x6409 count record keeps its own copy of the same bounds.
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0x0, 0xFE) });
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            #endregion

            return validationObject;
        }

        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateClosedLoopDataEntry()
        {
            // Entry record at subindex 1 of 0x640A. It repeats the 0x6409 entry with only Index
            // changed, keeping the Real32 type, the 0.0 default, the setpoint_pn name and the Rw,
            // Rww and Wo access choices.
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                validationObject.DefaultAccessType = AccessTypes.Rw;
                validationObject.DefaultDataType = DataTypes.Real32;
                validationObject.DefaultObjectType = ObjectTypes.Var;
                validationObject.DefaultDefaultValue = "0.0";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                validationObject.DefaultParameterName = "setpoint_pn";
                validationObject.Index = 0x640A;
                validationObject.SubIndex = 1;

                #endregion
            }

            #region Default Description

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            // As in the 0x6409 entry, the listed access types leave out Ro, so a read-only access
            // type for this subindex is not among the allowed values.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new AccessTypes[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }); ;
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

            #endregion

            return validationObject;
        }



        static global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateOpenLoopDataArray()
        {
            // Array record for 0x640B named OPENLOOP_DATA. Apart from index and name it matches
            // the other two Array records: None access and data types, 1 to FE elements and
            // optional presence.
            global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject validationObject = default(global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject);
            {
                validationObject = new global::GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();

                #region Default

                validationObject.DefaultAccessType = AccessTypes.None;
                validationObject.DefaultDataType = DataTypes.None;
                validationObject.DefaultObjectType = ObjectTypes.Array;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "FE";
                validationObject.DefaultMinElements = "1";
                validationObject.DefaultParameterName = "OPENLOOP_DATA";
                validationObject.Index = 0x640B;
                validationObject.SubIndex = 0;

                #endregion
            }

            #region Default Description

            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            #endregion

            #region Variants

            // As in the other Array records, only the access type variant is NotDefined. Every
            // other attribute is Mandatory, including the high and low limits that the Var records
            // leave NotDefined.
            validationObject.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            validationObject.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            #endregion

            // Each call constructs a fresh ValidationObject along with new variant objects, so a
            // caller that changes the returned record does not affect the result of later calls.
            return validationObject;
        }
    }
}
