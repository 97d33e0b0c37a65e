using System.Collections.Generic;
using System.Linq;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
	/// <summary>
	/// The values an attribute may take, and how they apply.
	/// </summary>
	public class ValueVariants<T>
	{
		private readonly ValueVariantType variantType;

		private readonly List<T> values;

		public ValueVariants(ValueVariantType variantType)
			: this(variantType, Enumerable.Empty<T>())
		{
		}

		public ValueVariants(ValueVariantType variantType, IEnumerable<T> values)
		{
			this.variantType = variantType;
			this.values = values.ToList();
		}

		public ValueVariants(ValueVariantType variantType, params T[] values)
			: this(variantType, (IEnumerable<T>)values)
		{
		}
	}

	/// <summary>
	/// The values and ranges of values a limit, a number of elements or a default value may take, and how they apply.
	/// </summary>
	public class RangedValueVariants : ValueVariants<IValidate>
	{
		public RangedValueVariants(ValueVariantType variantType)
			: base(variantType)
		{
		}

		public RangedValueVariants(ValueVariantType variantType, IEnumerable<IValidate> values)
			: base(variantType, values)
		{
		}

		public RangedValueVariants(ValueVariantType variantType, params IValidate[] values)
			: base(variantType, values)
		{
		}
	}
}
