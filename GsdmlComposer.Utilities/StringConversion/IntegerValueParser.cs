using System;

namespace GsdmlComposer.Utilities.StringConversion
{
    /// <summary>
    /// Parses unsigned integers written as in EDS and GSDML files: "0x.." hexadecimal, a leading "0" octal,
    /// otherwise decimal; surrounding white space is ignored.
    /// </summary>
    public static class IntegerValueParser
    {
        public static bool TryParseUnsignedByte(string toParse, out byte value)
        {
            ulong v;
            bool ok = TryParse(toParse, byte.MaxValue, out v);
            value = (byte)v;
            return ok;
        }

        public static bool TryParseUnsignedInteger16(string toParse, out ushort value)
        {
            ulong v;
            bool ok = TryParse(toParse, ushort.MaxValue, out v);
            value = (ushort)v;
            return ok;
        }

        public static bool TryParseUnsignedInteger32(string toParse, out uint value)
        {
            ulong v;
            bool ok = TryParse(toParse, uint.MaxValue, out v);
            value = (uint)v;
            return ok;
        }

        private static bool TryParse(string toParse, ulong max, out ulong value)
        {
            value = 0;
            if (toParse == null)
                return false;
            string s = toParse.Trim();
            try
            {
                if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    value = Convert.ToUInt64(s.Substring(2), 16);
                else if (s.Length > 1 && s.StartsWith("0", StringComparison.Ordinal))
                    value = Convert.ToUInt64(s, 8);
                else
                    value = Convert.ToUInt64(s, 10);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            if (value > max)
            {
                value = 0;
                return false;
            }
            return true;
        }
    }
}
