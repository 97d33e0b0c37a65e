namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The object codes of the ObjectType attribute of an EDS file.
    /// </summary>
    public enum ObjectTypes : uint
    {
        None = 0x0,
        Domain = 0x2,
        Var = 0x7,
        Array = 0x8,
        Record = 0x9,

        /// <summary>A parameter is a plain variable.</summary>
        Parameter = Var
    }
}
