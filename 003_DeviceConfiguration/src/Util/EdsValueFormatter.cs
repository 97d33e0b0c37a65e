using System.Globalization;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    /// <summary>
    /// Formats values and section names the way an EDS/DCF file writes them.
    /// </summary>
    public static class EdsValueFormatter
    {
        public static string BoolToString(bool value)
        {
            return value ? "1" : "0";
        }

        public static string IntToStringHex(long value)
        {
            return "0x" + value.ToString("X", CultureInfo.InvariantCulture);
        }

        public static string IntToStringHex(ulong value)
        {
            return "0x" + value.ToString("X", CultureInfo.InvariantCulture);
        }

        public static string IntToString(long value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string IntToString(ulong value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>"0x1A00": the entry of an object in an object list.</summary>
        public static string ObjectDictionaryObjectIndex(IObjectEntity entity)
        {
            return "0x" + entity.ObjectIndex.ToString("X4", CultureInfo.InvariantCulture);
        }

        /// <summary>The section of an object a module fixes: "M1Fixed6000" or "M1Fixed6000sub1".</summary>
        public static string CreateModuleFixedObjectSectionName(string moduleName, IObjectEntity entity)
        {
            var name = CreateModuleFixedObjectSectionName(moduleName, (ushort)entity.ObjectIndex);
            return entity.IsSubObject ? name + "sub" + (entity.SubIndex ?? 0).ToString("X", CultureInfo.InvariantCulture) : name;
        }

        /// <summary>The section of an object a module fixes: "M1Fixed6000".</summary>
        public static string CreateModuleFixedObjectSectionName(string moduleName, ushort objectIndex)
        {
            return ModuleSectionName(moduleName, "Fixed") + objectIndex.ToString("X4", CultureInfo.InvariantCulture);
        }

        /// <summary>The name of a section of a module (CiA 306): "Module 1" and "ModuleInfo" give "M1ModuleInfo".</summary>
        internal static string ModuleSectionName(string moduleName, string section)
        {
            ushort index;
            return EdsValueParser.TryParseModuleIndex(moduleName ?? string.Empty, out index)
                       ? "M" + index.ToString(CultureInfo.InvariantCulture) + section
                       : (moduleName ?? string.Empty) + section;
        }
    }
}
