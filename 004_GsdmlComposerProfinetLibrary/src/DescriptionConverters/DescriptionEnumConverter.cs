/*
 * Converts enum values to and from strings using each member's DescriptionAttribute, and uses the
 * member name when a member has no description. ConvertTo and ConvertFrom use the same mapping, so
 * a converted description converts back to its member.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace DescriptionConverters
{
    internal class DescriptionEnumConverter : EnumConverter
    {
        /// <summary>
        /// Enum type given to the constructor; both conversion directions read its fields by
        /// reflection.
        /// </summary>
        private System.Type _enumType;

        public DescriptionEnumConverter(System.Type type)
            : base(type)
        {
            _enumType = type;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {
            return destinationType == typeof(string);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            // Looks up the member's field by name to read its attribute, e.g. member Fast
            // described as "High speed" yields "High speed".
            FieldInfo field = _enumType.GetField(System.Enum.GetName(_enumType, value));
            var attribute = (DescriptionAttribute) System.Attribute.GetCustomAttribute(field, typeof (DescriptionAttribute));
            return attribute != null ? attribute.Description : value.ToString();
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            foreach (FieldInfo field in _enumType.GetFields())
            {
                var attribute = (DescriptionAttribute) System.Attribute.GetCustomAttribute(field, typeof (DescriptionAttribute));

                // The first member whose description equals the text exactly wins. With no match,
                // the text is parsed as a member name, and Enum.Parse throws if it is neither.
                if (attribute != null && (string) value == attribute.Description)
                    return System.Enum.Parse(_enumType, field.Name);
            }
            return System.Enum.Parse(_enumType, (string) value);
        }
    }
}
