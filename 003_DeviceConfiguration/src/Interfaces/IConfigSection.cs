namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A named section of a device description (an INI section of an EDS/DCF file).
    /// </summary>
    public interface IConfigSection
    {
        string Name { get; set; }
    }
}
