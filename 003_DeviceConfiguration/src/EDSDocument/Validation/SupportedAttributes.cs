namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
    /// <summary>
    /// Base of the lists of the attributes an object section of a kind (array, compact array, domain) supports.
    /// </summary>
    public abstract class SupportedAttributes
    {
    }
}
