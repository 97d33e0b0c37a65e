using System.Linq;
using System.Text.RegularExpressions;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    /// <summary>
    /// Matches the key names of EDS sections.
    /// </summary>
    internal static class Matcher
    {
        private static readonly Regex DummyKeyName = new Regex("^Dummy[0-9a-fA-F]{4}$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>True for keys like "Line12" when the prefix is "Line".</summary>
        public static bool IsStringFollowedByNumber(string text, string prefix)
        {
            return text != null && text.Length > prefix.Length
                   && text.StartsWith(prefix, System.StringComparison.OrdinalIgnoreCase)
                   && text.Substring(prefix.Length).All(char.IsDigit);
        }

        /// <summary>True for the keys of the [DummyUsage] section ("Dummy0001" .. "Dummy0007").</summary>
        public static bool MatchDummyKeyName(string key)
        {
            return key != null && DummyKeyName.IsMatch(key);
        }
    }
}
