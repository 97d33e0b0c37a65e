namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
	/// <summary>
	/// Whether the specification requires an object.
	/// </summary>
	public enum Presence
	{
		Optional,
		Mandatory
	}
}
