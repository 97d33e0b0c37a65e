/*
 * Holds the attribute lists for compact array object sections, filled once by the static
 * constructor. Compared with the plain array lists, DataType, AccessType and CompactSubObj move
 * into the mandatory list. DefaultValue, PDOMapping and the two limits become unsupported instead
 * of accepted.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
    public class CompactArrayAttributes : SupportedAttributes
    {
        private static readonly string[] MandatoryAttributeNames;
        private static readonly string[] UnsupportedAttributeNames;
        private static readonly string[] SupportedAttributeNames;

        static CompactArrayAttributes()
        {
            // There are five required names here against three for a plain array, and SubNumber is
            // not among them.
            MandatoryAttributeNames = new string[]
            {
                EdsSectionNames.ConfigSection_AttributeName_ParameterName,
                EdsSectionNames.ConfigSection_AttributeName_ObjectType,
                EdsSectionNames.ConfigSection_AttributeName_DataType,
                EdsSectionNames.ConfigSection_AttributeName_AccessType,
                EdsSectionNames.ConfigSection_AttributeName_CompactSubObj,
            };

            // Besides ObjFlags, this list rejects four names that a plain array accepts.
            UnsupportedAttributeNames = new string[]
            {
                EdsSectionNames.ConfigSection_AttributeName_ObjFlags,
                EdsSectionNames.ConfigSection_AttributeName_DefaultValue,
                EdsSectionNames.ConfigSection_AttributeName_PDOMapping,
                EdsSectionNames.ConfigSection_AttributeName_LowLimit,
                EdsSectionNames.ConfigSection_AttributeName_HighLimit,
            };

            // SubNumber is the only optional name left for this kind.
            SupportedAttributeNames = new string[]
            {
                EdsSectionNames.ConfigSection_AttributeName_SubNumber,
            };
        }
    }
}
