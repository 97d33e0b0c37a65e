namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
	/// <summary>
	/// One value that an attribute may take.
	/// </summary>
	public class Value<T> : IValidate
	{
		private readonly T value;

		public Value(T value)
		{
			this.value = value;
		}
	}

	/// <summary>
	/// A range of values (both ends included) that an attribute may take.
	/// </summary>
	public class RangedValue<T> : IValidate
	{
		private readonly T min;

		private readonly T max;

		public RangedValue(T min, T max)
		{
			this.min = min;
			this.max = max;
		}
	}
}
