/*
 * Checks the values of an EDS device configuration's object attributes and logs a warning for each
 * value that fails. The static constructor maps attribute names to check functions.
 * ValidateAttributeValues walks every object of the device, and ValidateEdsObjectEntity looks each
 * of that object's attribute names up in the map and runs the matching check. Most checks ask
 * EdsValueParser whether the raw text parses into the expected type. The rest return true and so
 * accept any value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.Utilities.Localization;

using GMC = GsdmlComposer.DeviceConfiguration.EDSDocument;
using GMC1 = GsdmlComposer.DeviceConfiguration.Util.EdsValueParser;
using GMC2 = GsdmlComposer.Utilities.IxnedexLogger;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
    public static class AttributeValueValidation
    {
        /// <summary>
        /// Keyed with the default string comparer, so lookups are case-sensitive and a name with
        /// different casing finds no check.
        /// </summary>
        private static readonly Dictionary<string, Func<EdsObjectEntity, bool>> AttributeValidations;

        static AttributeValueValidation()
        {
            // Add throws on a repeated key, so two resource names with equal text would make the
            // type fail to initialise on first use.
            AttributeValidations = new Dictionary<string, Func<EdsObjectEntity, bool>>();
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_AccessType, ValidateAttribute_AccessType);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_CompactSubObj, ValidateAttribute_CompactSubObj);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_DataType, ValidateAttribute_DataType);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_DefaultValue, ValidateAttribute_DefaultValue);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_HighLimit, ValidateAttribute_HighLimit);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_LowLimit, ValidateAttribute_LowLimit);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_ObjectType, ValidateAttribute_ObjectType);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_PDOMapping, ValidateAttribute_PDOMapping);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_ParameterName, ValidateAttribute_ParameterName);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_ParameterValue, ValidateAttribute_ParameterValue);
            AttributeValidations.Add(GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames.ConfigSection_AttributeName_SubNumber, ValidateAttribute_SubNumber);
        }

        internal static void ValidateAttributeValues(this EdsDeviceConfig device)
        {
            // Cast throws InvalidCastException at the first element of AllObjects that is not an
            // EdsObjectEntity, which ends the walk for the objects after it.
            foreach (EdsObjectEntity item in device.AllObjects.Cast<EdsObjectEntity>())
            {
                ValidateEdsObjectEntity(item);
            }
        }

        private static Boolean ValidateEdsObjectEntity(EdsObjectEntity edsObject)
        {
            bool success = true;
            Func<EdsObjectEntity, bool> function = null;
            // The loop keeps going after a failure, so an object with two bad values yields two
            // warnings. Names with no entry in the map, such as ObjFlags, are passed over
            // unchecked.
            foreach (String attribute in edsObject.AttributeNames)
            {
                if (AttributeValidations.TryGetValue(attribute, out function))
                {
                    if (!function(edsObject))
                    {
                        // The message gets the attribute name and its raw text from GetValue, and
                        // the object is passed along so the log can point at it.
                        GsdmlComposer.Utilities.IxnedexLogger.AddWarning(
                            string.Format(
                                GsdmlComposer.Utilities.Localization.Main.Logger_Warn_Attrib_Illegal, 
                                attribute,
                                edsObject.GetValue(attribute)),
                            edsObject);
                        success = false;
                    }
                }
            }

            // True only when no mapped check failed; an object with no attributes, or with only
            // unmapped ones, returns true.
            return success;
        }


        /// <summary>
        /// The parsed value is thrown away; only whether the text parses counts. AccessType,
        /// DataType and ObjectType all follow this pattern.
        /// </summary>
        private static Boolean ValidateAttribute_AccessType(EdsObjectEntity edsObject)
        {
            GsdmlComposer.DeviceConfiguration.Enums.AccessTypes dummy;
            return GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseAccessType(edsObject.AccessType, out dummy);
        }

        private static Boolean ValidateAttribute_DataType(EdsObjectEntity edsObject)
        {
            GsdmlComposer.DeviceConfiguration.Enums.DataTypes dummy;
            return GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseDataType(edsObject.DataType, out dummy);
        }
        /// <summary>
        /// The DefaultValue, HighLimit, LowLimit, ParameterName and ParameterValue checks accept
        /// any value, so these attributes never raise a warning here.
        /// </summary>
        private static Boolean ValidateAttribute_DefaultValue(EdsObjectEntity edsObject)
        {
            return true;
        }

        private static Boolean ValidateAttribute_HighLimit(EdsObjectEntity edsObject)
        {
            return true;
        }

        private static Boolean ValidateAttribute_LowLimit(EdsObjectEntity edsObject)
        {
            return true;
        }

        private static Boolean ValidateAttribute_ObjectType(EdsObjectEntity edsObject)
        {
            GsdmlComposer.DeviceConfiguration.Enums.ObjectTypes dummy;
            return GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseObjectType(edsObject.ObjectType, out dummy);
        }

        private static Boolean ValidateAttribute_ParameterName(EdsObjectEntity edsObject)
        {
            return true;
        }

        private static Boolean ValidateAttribute_ParameterValue(EdsObjectEntity edsObject)
        {
            return true;
        }

        /// <summary>
        /// PdoMapping and CompactSubObj both go through the same TryParseBool, so both accept
        /// exactly the same spellings.
        /// </summary>
        private static Boolean ValidateAttribute_PDOMapping(EdsObjectEntity edsObject)
        {
            Boolean dummy;
            return GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseBool(edsObject.PdoMapping, out dummy);
        }

        /// <summary>
        /// SubNumber passes only if the unsigned 32-bit parser accepts its text.
        /// </summary>
        private static Boolean ValidateAttribute_SubNumber(EdsObjectEntity edsObject) 
        {
            UInt32 dummy;
            return GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseUnsignedInteger32(edsObject.SubNumber, out dummy);
        }

        private static Boolean ValidateAttribute_CompactSubObj(EdsObjectEntity edsObject)
        {
            Boolean dummy;
            return GsdmlComposer.DeviceConfiguration.Util.EdsValueParser.TryParseBool(edsObject.CompactSubObj, out dummy);
        }

        private static Boolean ValidateAttribute_(EdsObjectEntity edsObject)
        {
            return true;
        }
    }
}
