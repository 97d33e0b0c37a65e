/*
 * Serves as the Code Contracts companion class for IObjectDictionary, linked by the
 * ContractClassFor attribute and implementing every member explicitly in an abstract class.
 * Objects and SupportedObjects return default values and state no conditions, while the Name
 * inherited from IConfigSection is kept in a private field, so within this class a set followed by
 * a get returns the same string. Because the class is abstract, only a derived type could ever
 * hold that field.
 */
namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    using System.Collections.Generic;
    
    /// <summary>
    ///  Contract class for <see cref="IObjectDictionary"/>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Contracts don't need documentation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Contracts don't need documentation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Contracts don't need documentation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "File Header defined elsewhere.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "Files headers are already defined elsewhere in each file.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Contracts don't need documentation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA1063:CA1063", Justification = "This Dispose implementation is as specifed by https://msdn.microsoft.com/en-us/library/system.idisposable.dispose(v=vs.110).aspx")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA1801:CA1801", Justification = "Contracts legitimately take unused parameters")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA2214:CA2214", Justification = "Contracts don't actually run code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "Files headers are already defined elsewhere in each files.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA1801:CA1801", Justification = "Contracts legitimately take unused parameters")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA1063:CA1063", Justification = "This Dispose implementation is as specifed by https://msdn.microsoft.com/en-us/library/system.idisposable.dispose(v=vs.110).aspx")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA2214:CA2214", Justification = "Contracts don't actually run code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "File Header defined elsewhere.")]
    [System.Diagnostics.Contracts.ContractClassFor(typeof(IObjectDictionary))]
    internal abstract class ObjectDictionaryContract : IObjectDictionary
    {
        /// <summary>Gets or sets the Objects in the dictionary</summary>
        IEnumerable<IObjectEntity> IObjectDictionary.Objects
        {
            // Returns null as the default for a sequence; no condition on the objects is expressed
            // here.
            get
            {
                return null;
            }

            // The assigned sequence is ignored, so Objects still returns null afterwards.
            set
            {
            }
        }

        /// <inheritdoc/>
        int IObjectDictionary.SupportedObjects
        {
            get
            {
                // default(int) is 0, so this property reports zero supported objects.
                return default(int);
            }
        }

        /// <inheritdoc/>
        string IConfigSection.Name
        {
            get
            {
                // Returns the last value given to the setter, or null when none was given yet,
                // since a string field starts out null.
                return name;
            }

            set
            {
                // Overwrites any earlier name, including with null.
                name = value;
            }
        }

        /// <summary>Backing field for the Name.</summary>
        private string name;
    }
}
