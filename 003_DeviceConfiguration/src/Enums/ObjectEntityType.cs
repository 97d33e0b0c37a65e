namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The kinds of object sections of an EDS file.
    /// </summary>
    public enum ObjectEntityType
    {
        None,
        Object,
        SubObject,
        ModuleSubextends,
        ModuleFixedObject,
        ModuleFixedObjectSubObject
    }
}
