namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The access types of an object; the names are the tokens of the AccessType attribute of an EDS file.
    /// </summary>
    public enum AccessTypes
    {
        None,
        Ro,
        Rw,
        Wo,
        Rww,
        Rwr,
        Const
    }
}
