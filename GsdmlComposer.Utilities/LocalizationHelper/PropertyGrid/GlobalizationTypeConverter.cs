using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace GsdmlComposer.Utilities.LocalizationHelper.PropertyGrid
{
    /// <summary>
    /// Expandable converter for the PropertyGrid: the properties come in the order of their <see cref="PropertyOrderAttribute"/>
    /// (those without one last, by name), and for types marked <see cref="PropertyWrapperDefaultTypeGlobalizationAttribute"/>
    /// the descriptions are shown in the current UI language.
    /// </summary>
    public class GlobalizationTypeConverter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var properties = TypeDescriptor.GetProperties(value, attributes ?? new Attribute[] { BrowsableAttribute.Yes });
            bool globalize = value != null && TypeDescriptor.GetAttributes(value)[typeof(PropertyWrapperDefaultTypeGlobalizationAttribute)] != null;
            var ordered = properties.Cast<PropertyDescriptor>()
                .OrderBy(p => (p.Attributes[typeof(PropertyOrderAttribute)] as PropertyOrderAttribute)?.Order ?? int.MaxValue)
                .ThenBy(p => p.Name, StringComparer.Ordinal)
                .Select(p => globalize ? new GlobalizedPropertyDescriptor(p) : p)
                .ToArray();
            var result = new PropertyDescriptorCollection(ordered);
            // a collection sorted by explicit names keeps this order in the PropertyGrid
            return result.Sort(ordered.Select(p => p.Name).ToArray());
        }

        /// <summary>The part of an "English\n\nGerman" text for the current UI culture.</summary>
        internal static string Localize(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            int split = text.IndexOf("\n\n", StringComparison.Ordinal);
            if (split < 0)
                return text;
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de"
                ? text.Substring(split + 2)
                : text.Substring(0, split);
        }

        private sealed class GlobalizedPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor _inner;

            public GlobalizedPropertyDescriptor(PropertyDescriptor inner)
                : base(inner)
            {
                _inner = inner;
            }

            public override string Description
            {
                get { return Localize(_inner.Description); }
            }

            public override Type ComponentType
            {
                get { return _inner.ComponentType; }
            }

            public override bool IsReadOnly
            {
                get { return _inner.IsReadOnly; }
            }

            public override Type PropertyType
            {
                get { return _inner.PropertyType; }
            }

            public override TypeConverter Converter
            {
                get { return _inner.Converter; }
            }

            public override bool CanResetValue(object component)
            {
                return _inner.CanResetValue(component);
            }

            public override object GetValue(object component)
            {
                return _inner.GetValue(component);
            }

            public override void ResetValue(object component)
            {
                _inner.ResetValue(component);
            }

            public override void SetValue(object component, object value)
            {
                _inner.SetValue(component, value);
            }

            public override bool ShouldSerializeValue(object component)
            {
                return _inner.ShouldSerializeValue(component);
            }
        }
    }
}
