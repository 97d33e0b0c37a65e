namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// Regular expressions for the input filters of text boxes.
    /// </summary>
    public static class InputFilter
    {
        /// <summary>An unsigned integer, decimal or hexadecimal (0x...).</summary>
        public const string UnsignedInt = @"^(?:0[xX][0-9a-fA-F]+|[0-9]+)$";
    }
}
