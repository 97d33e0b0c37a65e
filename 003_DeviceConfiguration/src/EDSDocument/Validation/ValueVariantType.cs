using System;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
	/// <summary>
	/// How the variants of an attribute apply. Flags, they are combined (e.g. Optional | Conform).
	/// Names that spell the same kind share its value.
	/// </summary>
	[Flags]
	public enum ValueVariantType
	{
		NotDefined = 0,
		Mandatory = 1,
		Optional = 2,
		Definition = 4,
		Description = Definition,
		Range = 8,
		Variant = 16,
		Variants = Variant,
		Selection = 32,
		EnumeratedValue = 64,
		TwoOfMany = 128,
		Subset = 256,
		Conform = 512,
		Writeable = 1024,
		Limited = 2048,
		Limitted = Limited,
		Constrained = 4096,
		Restricted = 8192,
		RestrictedNx = 16384,
		OptionalNotEdit = 32768,
		OptionalOverride = 65536,
		Fixed = 131072
	}
}
