namespace GsdmlComposer.DeviceConfiguration.Util.ErrorHandling
{
    /// <summary>
    /// The length limit of a line ("key=value") of an EDS/DCF file (CiA 306: 255 characters).
    /// </summary>
    public static class LineLength
    {
        private const int MaxLineLength = 255;

        /// <summary>The longest value a ParameterValue line can hold.</summary>
        public static int ParameterValue
        {
            get { return MaxLength("ParameterValue"); }
        }

        public static bool IsTooLong(string key, string value)
        {
            return value != null && value.Length > MaxLength(key);
        }

        public static string CutOff(string key, string value)
        {
            return IsTooLong(key, value) ? value.Substring(0, MaxLength(key)) : value;
        }

        private static int MaxLength(string key)
        {
            return MaxLineLength - (key ?? string.Empty).Length - 1;
        }
    }
}
