using System;

namespace GsdmlComposer.Utilities.LocalizationHelper.PropertyGrid
{
    /// <summary>Position of a property in the PropertyGrid (ascending); see <see cref="GlobalizationTypeConverter"/>.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }
}
