/*
 * Holds the attribute lists for domain object sections, set once in the static constructor. Only
 * ParameterName and ObjectType are mandatory, fewer than either array kind requires.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
    public class DomainAttributes : SupportedAttributes
    {
        private static readonly string[] MandatoryAttributeNames;
        private static readonly string[] UnsupportedAttributeNames;
        private static readonly string[] SupportedAttributeNames;

        static DomainAttributes()
        {
            MandatoryAttributeNames = new string[]
            {
                EdsSectionNames.ConfigSection_AttributeName_ParameterName,
                EdsSectionNames.ConfigSection_AttributeName_ObjectType
            };

            // DataType and AccessType are rejected here, though both array kinds accept or require
            // them. DefaultValue and ObjFlags are rejected as well.
            UnsupportedAttributeNames = new string[]
            {
                EdsSectionNames.ConfigSection_AttributeName_DataType,
                EdsSectionNames.ConfigSection_AttributeName_AccessType,
                EdsSectionNames.ConfigSection_AttributeName_DefaultValue,
                EdsSectionNames.ConfigSection_AttributeName_ObjFlags
            };

            // The remaining names, including SubNumber and CompactSubObj, are accepted but not
            // required.
            SupportedAttributeNames = new string[]
            {
                EdsSectionNames.ConfigSection_AttributeName_PDOMapping,
                EdsSectionNames.ConfigSection_AttributeName_LowLimit,
                EdsSectionNames.ConfigSection_AttributeName_HighLimit,
                EdsSectionNames.ConfigSection_AttributeName_SubNumber,
                EdsSectionNames.ConfigSection_AttributeName_CompactSubObj,
            };
        }
    }
}
