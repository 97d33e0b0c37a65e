namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
	/// <summary>
	/// A value or a range of values that an attribute may take.
	/// </summary>
	public interface IValidate
	{
	}
}
