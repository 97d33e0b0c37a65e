using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
	/// <summary>
	/// Describes one object or sub-object of a CiA specification: its default attributes and the
	/// variants that an (E)DS file may use for each attribute.
	/// </summary>
	public class ValidationObject
	{
		/// <summary>
		/// Value of an attribute that the specification leaves open.
		/// </summary>
		public static string DefaultValue
		{
			get { return string.Empty; }
		}

		public AccessTypes DefaultAccessType { get; set; }

		public DataTypes DefaultDataType { get; set; }

		public ObjectTypes DefaultObjectType { get; set; }

		public string DefaultDefaultValue { get; set; }

		public string DefaultHighLimit { get; set; }

		public string DefaultLowLimit { get; set; }

		public bool DefaultMapable { get; set; }

		public string DefaultMaxElements { get; set; }

		public string DefaultMinElements { get; set; }

		public string DefaultParameterName { get; set; }

		public uint Index { get; set; }

		public uint SubIndex { get; set; }

		public string Unit { get; set; }

		public Presence Presence { get; set; }

		public ValueVariants<AccessTypes> AccessTypeVariants { get; set; }

		public ValueVariants<DataTypes> DataTypeVariants { get; set; }

		public ValueVariants<ObjectTypes> ObjectTypeVariants { get; set; }

		public RangedValueVariants HighLimitVariants { get; set; }

		public RangedValueVariants LowLimitVariants { get; set; }

		public RangedValueVariants MaxElementsVariants { get; set; }

		public RangedValueVariants MinElementsVariants { get; set; }

		public RangedValueVariants DefaultValueVariants { get; set; }

		public ValueVariants<bool> MapableVariants { get; set; }

		/// <summary>
		/// Key of this object in an object database: the index for an ARRAY/RECORD, which holds no value
		/// of its own, and index &lt;&lt; 8 | sub-index (the SDO address) for any other object or sub-object,
		/// so an ARRAY/RECORD and its sub-object 0 get different keys.
		/// </summary>
		/// <returns>the key of this object</returns>
		public uint GetIdenditfication()
		{
			return this.DefaultObjectType == ObjectTypes.Array || this.DefaultObjectType == ObjectTypes.Record ? this.Index : this.Index << 8 | this.SubIndex;
		}
	}
}
