using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// A supported modules entry, with the tiny twist for adding and removing
    /// module entries.
    /// </summary>
    internal class EdsSupportedModules : EdsSection, ISupportedModules
    {
        #region Private Fields
        /// <summary>
        /// A list with all modules.
        /// </summary>
        private readonly List<IModule> modules;
        #endregion
        #region Constructors
        public EdsSupportedModules(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
            modules = CollectModules().ToList();
        }

        public EdsSupportedModules(string sectionName, SectionCollection sectionCollection, ISupportedModules supportedModules)
            : base(sectionName, sectionCollection, supportedModules)
        {
            modules = new List<IModule>();
            Modules = supportedModules.Modules;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets the number of module entries held in this section. Setting
        /// this value writes the new number into the section.
        /// <seealso cref="EdsSupportedModules.modules"/>
        /// </summary>
        public int NrOfEntries
        {
            get { return ParseUint16("NrOfEntries"); }
            private set { FormatInteger("NrOfEntries", value); }
        }
        /// <summary>
        /// The module list.
        /// </summary>
        public IList<IModule> Modules
        {
            get { return new List<IModule>(modules); }
            set
            {
                modules.Clear();
                modules.AddRange(value.Select(a => new EdsModule(SectionCollection, a)).Cast<IModule>());
                NrOfEntries = modules.Count;
            }
        }
        #endregion
        #region Instance Methods
        /// <summary>
        /// Generates <see cref="EdsModule"/> objects from the available number entries.
        /// </summary>
        /// <returns>Module object instances.</returns>
        private IEnumerable<IModule> CollectModules()
        {
            //the additional number is needed as the enumeration starts at 1.
            for ( int i = 1; i <= NrOfEntries; i++ )
            {
                yield return new EdsModule("Module " + i, SectionCollection);
            }
        }
        #endregion
    }
}
