using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Resources
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class EdsSectionNames
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal EdsSectionNames()
        {}

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager("GsdmlComposer.DeviceConfiguration.EDSDocument.Resources.EdsSectionNames", typeof(EdsSectionNames).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ConfigSection_AttributeName_AccessType
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_AccessType", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_CompactSubObj
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_CompactSubObj", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_Count
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_Count", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_DataType
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_DataType", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_DefaultValue
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_DefaultValue", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_HighLimit
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_HighLimit", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_LowLimit
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_LowLimit", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_ObjectType
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_ObjectType", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_ObjFlags
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_ObjFlags", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_ParameterName
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_ParameterName", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_ParameterValue
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_ParameterValue", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_PDOMapping
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_PDOMapping", resourceCulture); }
        }

        internal static string ConfigSection_AttributeName_SubNumber
        {
            get { return ResourceManager.GetString("ConfigSection_AttributeName_SubNumber", resourceCulture); }
        }

        internal static string ConfigSectionName_Comments
        {
            get { return ResourceManager.GetString("ConfigSectionName_Comments", resourceCulture); }
        }

        internal static string ConfigSectionName_DeviceComissioning
        {
            get { return ResourceManager.GetString("ConfigSectionName_DeviceComissioning", resourceCulture); }
        }

        internal static string ConfigSectionName_DeviceInfo
        {
            get { return ResourceManager.GetString("ConfigSectionName_DeviceInfo", resourceCulture); }
        }

        internal static string ConfigSectionName_DummyUsage
        {
            get { return ResourceManager.GetString("ConfigSectionName_DummyUsage", resourceCulture); }
        }

        internal static string ConfigSectionName_FileInfo
        {
            get { return ResourceManager.GetString("ConfigSectionName_FileInfo", resourceCulture); }
        }

        internal static string ConfigSectionName_MandatoryObjects
        {
            get { return ResourceManager.GetString("ConfigSectionName_MandatoryObjects", resourceCulture); }
        }

        internal static string ConfigSectionName_ManufacturerObjects
        {
            get { return ResourceManager.GetString("ConfigSectionName_ManufacturerObjects", resourceCulture); }
        }

        internal static string ConfigSectionName_ModuleInfo
        {
            get { return ResourceManager.GetString("ConfigSectionName_ModuleInfo", resourceCulture); }
        }

        internal static string ConfigSectionName_OptionalObjects
        {
            get { return ResourceManager.GetString("ConfigSectionName_OptionalObjects", resourceCulture); }
        }

        internal static string ConfigSectionName_SupportedModules
        {
            get { return ResourceManager.GetString("ConfigSectionName_SupportedModules", resourceCulture); }
        }
    }
}
