/// <summary>
/// Declares an internal class with no fields, whose parameterless constructor does nothing.
/// </summary>
internal class ILLicenseModule
{
	public ILLicenseModule() { }
}
