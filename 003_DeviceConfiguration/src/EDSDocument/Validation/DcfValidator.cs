namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
    /// <summary>
    /// Checks a device read from an EDS/DCF file; every illegal attribute value is logged as a warning.
    /// </summary>
    public static class DcfValidator
    {
        public static void ValidateDeviceConfigStructure(EdsDeviceConfig device)
        {
            device.ValidateAttributeValues();
        }
    }
}
