namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// Key names of EDS sections (CiA 306).
    /// </summary>
    internal static class EdsLiterals
    {
        /// <summary>Prefix of the comment line keys: Line1, Line2, ...</summary>
        public const string Comment = "Line";

        /// <summary>The number of comment lines.</summary>
        public const string CommentLines = "Lines";
    }
}
