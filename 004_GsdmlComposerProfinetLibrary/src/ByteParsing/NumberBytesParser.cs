/*
 * Converts a decimal or "0x"-prefixed hexadecimal string into a byte array of a requested length,
 * with one method for signed 64-bit values and one for unsigned. Both parse to a 64-bit number,
 * take its BitConverter bytes, keep the first length of them and reverse the array, so on a
 * little-endian host the result is the number's low bytes, most significant first.
 */
using System;
using System.Linq;

namespace ByteParsing
{
    internal static class NumberBytesParser
    {
        internal static bool TryParseIntegerBytes(string text, int length, out byte[] bytes)
        {
            // The array is allocated before parsing, so a failed parse still returns a zeroed
            // array of the requested length.
            bytes = new byte[length];
            try
            {
                long value;
                // Only a lowercase "0x" prefix selects hex, and hex digits are read as a
                // two's-complement pattern, so "0xFFFFFFFFFFFFFFFF" gives -1.
                bool parsed = text.StartsWith("0x") ?
                    long.TryParse(text.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null,
                        out value) :
                        long.TryParse(text, out value);
                if (!parsed)
                {
                    return false;
                }
                byte[] valueBytes = BitConverter.GetBytes(value);
                int index;
                for (index = 0; index < Math.Min(length, valueBytes.Length); index++)
                {
                    bytes[index] = valueBytes[index];
                }
                // Example on a little-endian host: "0x1234" with length 3 copies to 34 12 00 and
                // reverses to 00 12 34. Bytes above length are dropped.
                Array.Reverse(bytes);
                return true;
            }
            catch (Exception)
            {
                // Null text makes StartsWith throw, which ends up here and returns false.
                return false;
            }
        }

        internal static bool TryParseUInt64Bytes(string text, int length, out byte[] bytes)
        {
            bytes = new byte[length];
            try
            {
                ulong value;
                // The unsigned parse rejects a minus sign and accepts up to sixteen hex digits.
                bool parsed = text.StartsWith("0x") ?
                    ulong.TryParse(text.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null,
                        out value) :
                        ulong.TryParse(text, out value);
                if (!parsed)
                {
                    return false;
                }
                byte[] valueBytes = BitConverter.GetBytes(value);
                int index;
                for (index = 0; index < Math.Min(length, valueBytes.Length); index++)
                {
                    bytes[index] = valueBytes[index];
                }
                Array.Reverse(bytes);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
