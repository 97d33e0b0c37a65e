using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// The [DeviceInfo] section of an EDS file, or the [MnModuleInfo] section of a module (CiA 306).
    /// </summary>
    internal class EdsDeviceInfo : EdsSection, IDeviceInfo
    {
        private readonly bool isModule;

        /// <summary>Writes <paramref name="deviceInfo"/>; <paramref name="moduleName"/> is null for the device itself.</summary>
        public EdsDeviceInfo(SectionCollection sectionCollection, IDeviceInfo deviceInfo, string moduleName)
            : base(SectionName(moduleName), sectionCollection, deviceInfo)
        {
            isModule = !string.IsNullOrEmpty(moduleName);
            CanEntityCopier.CopyValues(deviceInfo, this);
        }

        /// <summary>Reads the section; <paramref name="moduleName"/> is null for the device itself.</summary>
        public EdsDeviceInfo(string moduleName, SectionCollection sectionCollection)
            : base(SectionName(moduleName), sectionCollection)
        {
            isModule = !string.IsNullOrEmpty(moduleName);
        }

        /// <summary>Writes a key; a module info section only takes the keys CiA 306 gives it.</summary>
        private void Write(string key, string value)
        {
            if (!isModule || key == "ProductName" || key == "ProductRevision" || key == "OrderCode")
                SetValue(key, value);
        }

        private static string SectionName(string moduleName)
        {
            return string.IsNullOrEmpty(moduleName) ? EdsSectionNames.ConfigSectionName_DeviceInfo : EdsValueFormatter.ModuleSectionName(moduleName, EdsSectionNames.ConfigSectionName_ModuleInfo);
        }

        public bool BaudRate10
        {
            get { return ParseBool("BaudRate_10"); }
            set { Write("BaudRate_10", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate20
        {
            get { return ParseBool("BaudRate_20"); }
            set { Write("BaudRate_20", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate50
        {
            get { return ParseBool("BaudRate_50"); }
            set { Write("BaudRate_50", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate125
        {
            get { return ParseBool("BaudRate_125"); }
            set { Write("BaudRate_125", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate250
        {
            get { return ParseBool("BaudRate_250"); }
            set { Write("BaudRate_250", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate500
        {
            get { return ParseBool("BaudRate_500"); }
            set { Write("BaudRate_500", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate800
        {
            get { return ParseBool("BaudRate_800"); }
            set { Write("BaudRate_800", EdsValueFormatter.BoolToString(value)); }
        }

        public bool BaudRate1000
        {
            get { return ParseBool("BaudRate_1000"); }
            set { Write("BaudRate_1000", EdsValueFormatter.BoolToString(value)); }
        }

        public bool GroupMessaging
        {
            get { return ParseBool("GroupMessaging"); }
            set { Write("GroupMessaging", EdsValueFormatter.BoolToString(value)); }
        }

        public bool LssSupported
        {
            get { return ParseBool("LSS_Supported"); }
            set { Write("LSS_Supported", EdsValueFormatter.BoolToString(value)); }
        }

        public bool SimpleBootUpMaster
        {
            get { return ParseBool("SimpleBootUpMaster"); }
            set { Write("SimpleBootUpMaster", EdsValueFormatter.BoolToString(value)); }
        }

        public bool SimpleBootUpSlave
        {
            get { return ParseBool("SimpleBootUpSlave"); }
            set { Write("SimpleBootUpSlave", EdsValueFormatter.BoolToString(value)); }
        }

        public string DynamicChannelsSupported
        {
            get { return GetValue("DynamicChannelsSupported"); }
            set { Write("DynamicChannelsSupported", value); }
        }

        public string OrderCode
        {
            get { return GetValue("OrderCode"); }
            set { Write("OrderCode", value); }
        }

        public string ProductName
        {
            get { return GetValue("ProductName"); }
            set { Write("ProductName", value); }
        }

        public string ProductNumber
        {
            get { return GetValue("ProductNumber"); }
            set { Write("ProductNumber", value); }
        }

        public string VendorName
        {
            get { return GetValue("VendorName"); }
            set { Write("VendorName", value); }
        }

        public string VendorNumber
        {
            get { return GetValue("VendorNumber"); }
            set { Write("VendorNumber", value); }
        }

        public string ProductRevision
        {
            get { return GetValue(isModule ? "ProductRevision" : "RevisionNumber"); }
            set { Write(isModule ? "ProductRevision" : "RevisionNumber", value); }
        }

        public byte CompactPdo
        {
            get { return ParseByte("CompactPDO"); }
            set { Write("CompactPDO", EdsValueFormatter.IntToStringHex(value)); }
        }

        public int Granularity
        {
            get { return ParseByte("Granularity"); }
            set { Write("Granularity", EdsValueFormatter.IntToString(value)); }
        }

        public ushort NrOfRxPdo
        {
            get { return ParseUint16("NrOfRXPDO"); }
            set { Write("NrOfRXPDO", EdsValueFormatter.IntToString(value)); }
        }

        public ushort NrOfTxPdo
        {
            get { return ParseUint16("NrOfTXPDO"); }
            set { Write("NrOfTXPDO", EdsValueFormatter.IntToString(value)); }
        }
    }
}
