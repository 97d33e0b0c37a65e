/*
 * Provides the Code Contracts companion class for INumberOfEntries, tied to that interface by the
 * ContractClassFor attribute. The class is abstract and implements every member explicitly,
 * including Name inherited from IConfigSection, so it satisfies the interface without callers
 * creating it directly. Its member bodies state no conditions; they return default values so the
 * class compiles, and the real behavior comes from the types that implement the interface.
 */
namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    ///  Contract class for <see cref="INumberOfEntries"/>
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
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA2214:CA2214", Justification = "Contracts don't actually run code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Contracts are part of an interface and should be in the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "File Header defined elsewhere.")]
    [System.Diagnostics.Contracts.ContractClassFor(typeof(INumberOfEntries))]
    internal abstract class NumberOfEntriesContract : INumberOfEntries
    {
        /// <inheritdoc/>
        ushort INumberOfEntries.NrOfEntries
        {
            // Returns default(ushort), which is 0, purely to satisfy the property signature; it
            // sets no rule for implementations.
            get
            {
                return default(ushort);
            }
        }

        /// <inheritdoc/>
        string IConfigSection.Name
        {
            // Name is declared on IConfigSection, which INumberOfEntries must extend, since this
            // class can only implement it explicitly through that inheritance.
            get
            {
                // Returns null rather than a stored name; unlike the object dictionary contract
                // class, nothing here keeps the assigned value.
                return null;
            }

            // Discards the assigned value, so a get after a set still returns null.
            set
            {
            }
        }
    }
}
