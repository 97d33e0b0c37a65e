using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics.Contracts;
using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    /// <summary>
    /// Provides a number of static String-to-type parser functions which 
    /// extract values from a string using Regexes or other methods.
    /// </summary>
    public static class EdsValueParser
    {
        #region Constructors
        static EdsValueParser()
        {

        }
        #endregion
        #region Private Constants
        private const RegexOptions OPTIONS = RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant;
        #endregion
        #region Private Static Fields
        private static readonly Regex regexCotainsIndex = new Regex("^(?:0x|\\$)[0-9a-fA-F]{4}$", OPTIONS);
        private static readonly Regex regexContainsObjectId = new Regex("^[0-9a-fA-F]{4}$", OPTIONS);
        private static readonly Regex regexParamValue = new Regex("(?:(?:(?<o>[0-9a-fA-F]{4})(?:[sS](?<s>[0-9a-fA-F]{2}))?)(?:,(?<l>[0-9]+))?)", OPTIONS);
        private static readonly Regex regexStartsWithObjectId = new Regex("^[0-9a-fA-F]{4}", OPTIONS);
        private static readonly Regex regexDummyDataType2 = new Regex("^Dummy(?<type>[0-9a-fA-F]{4})$", OPTIONS | RegexOptions.IgnoreCase);
        private static readonly Regex regexIsObject = new Regex(@"^\[(OBJ|obj)ECT (?<oid>[0-9A-F]{4})\]$", OPTIONS);
        private static readonly Regex regexIsSubObject = new Regex(@"^\[(SUBOBJ|subobj)ECT ([0-9A-F]{4})sub([0-9A-F]{1,2})(?:/[0-9]{2})?\]$", OPTIONS);
        private static readonly Regex regexIsModuleSubextends = new Regex(@"^\[(MODULE|module) ([0-9A-F]{1,5})\ssubextends\s(?<oid>[0-9A-Fa-f]{4})\]$", OPTIONS | RegexOptions.IgnoreCase);
        private static readonly Regex regexIsModuleFixedObject = new Regex(@"^\[(MODULE|module) ([0-9A-F]{1,5})\s(objECT|OBJECT) ([0-9A-F]{4})\]$", OPTIONS | RegexOptions.IgnoreCase);
        private static readonly Regex regexIsModuleFixedObjectSubObject = new Regex(@"^\[(MODULE|module) ([0-9A-F]{1,5})\s(subobjECT|SUBOBJECT) ([0-9A-F]{4})sub([0-9A-F]{1,2})\]$", OPTIONS | RegexOptions.IgnoreCase);
        private static readonly Regex regexModuleObjectIndex = new Regex(@"^(?:Module|module)\s(?<index>\d+)$");
        private static readonly Regex regexCountLabelEntry = new Regex("^(?<count>\\d+)(?:,(?<lcl>\\d+))?$");
        #endregion
        #region Public Static Methods
        /// <summary>
        /// Parses the count value from an EDS file, or from XDD.
        /// </summary>
        /// <param name="toParse">Whatever the user might have typed.</param>
        public static bool TryParseCount(String toParse, out CountEntry value)
        {
            var match = regexCountLabelEntry.Match(toParse);
            if ( match.Success )
            {
                byte count;
                TryParseUnsignedByte(match.Groups["count"].Value, out count);
                byte lcl;
                TryParseUnsignedByte(match.Groups["lcl"].Value, out lcl);
                if ( lcl == 0 || count == 0 )
                {
                    value = new CountEntry(count, lcl);
                    return true;
                }
            }
            value = CountEntry.Empty;
            return false;
        }
        /// <summary>
        /// Determines if a string contains 0x or $ characters
        /// and four hex digits.
        /// </summary>
        /// <returns>True, if the string only contains the digits and symbols.</returns>
        public static bool IsIndex(string toParse)
        {
            toParse = toParse.Trim();
            return regexCotainsIndex.IsMatch(toParse);
        }
        /// <summary>
        /// <para>Determines if the given name contains the section attributes</para>
        /// <para>[OBJECT 1234]</para>
        /// <para>[SUBOBJECT 1234sub3]</para>
        /// <para>[MODULE 1 2200]</para>
        /// </summary>
        /// <returns>True, if it is one of the main entity types.</returns>
        public static bool TryGetObjectEntityType(string name, out ObjectEntityType value)
        {
            value = ObjectEntityType.None;
            if (  regexIsObject.IsMatch(name) )
                value = ObjectEntityType.Object;
            else if ( regexIsSubObject.IsMatch(name) )
                value = ObjectEntityType.SubObject;
            else if ( regexIsModuleSubextends.IsMatch(name) )
                value = ObjectEntityType.ModuleSubextends;
            else if ( regexIsModuleFixedObject.IsMatch(name) )
                value = ObjectEntityType.ModuleFixedObject;
            else if ( regexIsModuleFixedObjectSubObject.IsMatch(name) )
                value = ObjectEntityType.ModuleFixedObjectSubObject;
            return value != ObjectEntityType.None;
        }
        /// <summary>
        /// Tries to parse any value and extract a boolean value of it.
        /// </summary>
        public static bool TryParseBool(string toParse, out bool value)
        {
            int outValue;
            var result = TryParseInt(toParse, out outValue);
            value = outValue != 0;
            return result;
        }
        /// <summary>
        /// Attempts to parse 
        /// <para>ro, wo, rw, const, roc, woc, rwc</para>
        /// </summary>
        /// <returns>True if the string indicated a valid AccessType.</returns>
        public static bool TryParseAccessType(string toParse, out AccessTypes type)
        {
            try
            {
                type = (AccessTypes)Enum.Parse(typeof(AccessTypes), toParse, true);
                return true;
            }
            catch ( Exception )
            {
                type = AccessTypes.None;
                return false;
            }
        }
        /// <summary>
        /// Tries to parse a DataTypes enum value from any given value. This goes beyond the Enum.TryParse 
        /// function.
        /// </summary>
        /// <returns>True if the value can denote a DataType.</returns>
        public static bool TryParseDataType(string toParse, out DataTypes type)
        {
            type = DataTypes.None;
            uint result;
            if ( TryParseUnsignedInteger32(toParse, out result) && Enum.IsDefined(typeof(DataTypes), result) )
            {
                type = (DataTypes)result;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Tries to parse an ObjectTypes enum value from either a hex string,
        /// an octal string or a decimal string.
        /// </summary>
        /// <returns>False, if the input was invalid.</returns>
        public static bool TryParseObjectType(string toParse, out ObjectTypes type)
        {
            type = ObjectTypes.None;
            uint result;
            if ( TryParseUnsignedInteger32(toParse, out result) && Enum.IsDefined(typeof(ObjectTypes), (ObjectTypes)result) )
            {
                type = (ObjectTypes)result;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads all formats of integers from the string and stores it in the given int value.
        /// <para>This function will try to detect hex, oct and dec values and make use of the
        /// appropriate static parser functions. An empty string yields zero. A faulty string will set the output parameter
        /// to zero and return false.</para>
        /// </summary>
        /// <returns>False if the string did not contain a valid value.</returns>
        public static bool TryParseInt(string toParse, out int value)
        {
            if ( String.IsNullOrEmpty(toParse) )
            {
                value = 0;
                return true;
            }
            return TryParseSignedInteger32(toParse, out value);
        }
        /// <summary>
        /// Extracts the data type of a dummy usage entry.
        /// </summary>
        public static bool TryExtractDataTypeFromDummyUsageEntry(String toParse, out DataTypes value)
        {
            var match = regexDummyDataType2.Match(toParse);
            if ( match.Success )
            {
                var type = match.Groups["type"].Value;
                return TryParseDataType("0x" + type, out value);
            }
            value = DataTypes.None;
            return false;
        }
        /// <summary>
        /// Checks for the main object directory and the subindex part of a section name.
        /// </summary>
        /// <returns>True if the name had the right length and an "sub"or "SUB" string in the middle of it.</returns>
        public static bool TryExtractSubIndex(string sectionName, out string subIndex)
        {
            subIndex = string.Empty;
            if ( sectionName.Length >= 8 && sectionName.Length <= 9 && sectionName.Substring(4, 3).Equals("sub", StringComparison.OrdinalIgnoreCase) )
            {
                subIndex = sectionName.Substring(7);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Extracts a valid ID from a section name in an EDS file.
        /// </summary>
        /// <param name="sectionName">The section name from the EDS file.</param>
        /// <returns>True, if the string only had the index. It is therefore a valid object entry.</returns>
        public static bool TryExtractObjectId(string sectionName, out string objectId)
        {
#region Contract
            Contract.Requires(sectionName != null);
#endregion
            Match match;
            if ( sectionName.Length == 4 && regexContainsObjectId.IsMatch(sectionName) )
            {
                objectId = sectionName;
                return true;
            }

            if ( sectionName.Length >= 8 && sectionName.Length <= 9 && sectionName.Substring(4, 3).Equals("sub", StringComparison.OrdinalIgnoreCase) )
            {
                objectId = sectionName.Substring(0, 4);
                return true;
            }

            if ( regexStartsWithObjectId.IsMatch(sectionName) )
            {
                objectId = sectionName.Substring(0, 4);
                return true;
            }

            match = regexIsObject.Match(sectionName);
            if ( match.Success )
            {
                objectId = match.Groups["oid"].Value;
                return true;
            }
            match = regexIsModuleSubextends.Match(sectionName);
            if ( match.Success )
            {
                objectId = match.Groups["oid"].Value;
                return true;
            }
            objectId = string.Empty;
            return false;
        }
        /// <summary>
        /// Extracts an objectId , subindex and value extension (size) from the string denoting
        /// the parameter value of an EDS section.
        /// </summary>
        /// <param name="value">Examples: "$NODEID+60100875s00,004" or "6410"</param>
        public static bool TryExtractFromParamValue(string value, out string objectId, out string subIndex, out string size)
        {
            var match = regexParamValue.Match(value);
            objectId = match.Groups["o"].Value;
            subIndex = match.Groups["s"].Value;
            size = match.Groups["l"].Value;
            return match.Success;
        }
        #region Parse Methods
        /// <summary>
        /// Attempts the reading of a signed byte.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseSignedByte(string toParse, out sbyte value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToSByte(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToSByte(toParse, 8);
                    return true;
                }
                value = Convert.ToSByte(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Attempts the reading of a signed 16-bit integer.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseSignedInteger16(string toParse, out Int16 value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToInt16(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToInt16(toParse, 8);
                    return true;
                }
                value = Convert.ToInt16(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Attempts the reading of a signed 32-bit integer.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseSignedInteger32(string toParse, out Int32 value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToInt32(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToInt32(toParse, 8);
                    return true;
                }
                value = Convert.ToInt32(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Attempts the reading of an unsigned byte.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseUnsignedByte(string toParse, out byte value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToByte(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToByte(toParse, 8);
                    return true;
                }
                value = Convert.ToByte(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Attempts the reading of an unsigned 16-bit integer.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseUnsignedInteger16(string toParse, out UInt16 value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToUInt16(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToUInt16(toParse, 8);
                    return true;

                }
                value = Convert.ToUInt16(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Attempts the reading of an unsigned 32-bit integer.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseUnsignedInteger32(string toParse, out uint value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToUInt32(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToUInt32(toParse, 8);
                    return true;
                }
                value = Convert.ToUInt32(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Tries hex, oct and dec values.
        /// </summary>
        public static bool TryParseSignedInteger64(string toParse, out Int64 value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToInt64(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToInt64(toParse, 8);
                    return true;
                }
                value = Convert.ToInt64(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Tries to parse a 64-bit version of an integer.
        /// </summary>
        /// <param name="toParse">The string to parse.</param>
        /// <param name="value">The resulting parsed value or 0.</param>
        /// <returns>True, if the string could be parsed, false otherwise.</returns>
        public static bool TryParseUnsignedInteger64(string toParse, out UInt64 value)
        {
            toParse = toParse.Trim();
            try
            {
                if ( toParse.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToUInt64(toParse, 0x10);
                    return true;
                }
                if ( toParse.StartsWith("0", StringComparison.OrdinalIgnoreCase) )
                {
                    value = Convert.ToUInt64(toParse, 8);
                    return true;
                }
                value = Convert.ToUInt64(toParse);
                return true;
            }
            catch ( Exception )
            {
                value = 0;
                return false;
            }
        }
        /// <summary>
        /// Tries to parse any given value string into an integer.
        /// </summary>
        /// <param name="toParse">Any string that contains a hex value, an octal value or a decimal value.</param>
        /// <returns>An integer with the parsed value or 0, if this failed.</returns>
        public static int ParseInt(String toParse)
        {
            int result;
            TryParseSignedInteger32(toParse, out result);
            return result;
        }
        /// <summary>
        /// Tries to parse the given value string into a single (float).
        /// </summary>
        /// <param name="toParse">An integer or real number.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the conversion was successful.</returns>
        public static bool TryParseReal32(String toParse, out float value)
        {
            return float.TryParse(toParse, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value);
        }
        /// <summary>
        /// Tries to parse the given value string into a double (double).
        /// </summary>
        /// <param name="toParse">An integer or real number.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the conversion was successful.</returns>
        public static bool TryParseReal64(String toParse, out double value)
        {
            return double.TryParse(toParse, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value);
        }
        #endregion
        /// <summary>
        /// Parses a module name such as "Module 1" and retrieves the index 1 from
        /// the name.
        /// </summary>
        /// <param name="moduleName">The module object section name.</param>
        public static bool TryParseModuleIndex(string moduleName, out ushort result)
        {
            var match = regexModuleObjectIndex.Match(moduleName);
            result = 0;
            return match.Success && TryParseUnsignedInteger16(match.Groups["index"].Value, out result);
        }
        #endregion
    }
}
