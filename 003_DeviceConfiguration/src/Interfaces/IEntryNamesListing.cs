namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// A section that lists names.
    /// </summary>
    public interface IEntryNamesListing : IEntryListing
    {
    }
}
