using System;

namespace GsdmlComposer.Utilities.LocalizationHelper.PropertyGrid
{
    /// <summary>
    /// Marks a class whose property descriptions are written "English\n\nGerman": <see cref="GlobalizationTypeConverter"/>
    /// shows the part of the current UI language.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PropertyWrapperDefaultTypeGlobalizationAttribute : Attribute
    {
    }
}
