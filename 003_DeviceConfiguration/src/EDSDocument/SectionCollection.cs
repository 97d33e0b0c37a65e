using System;
using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// The sections of an EDS/DCF file by name (names compared without case)
    /// </summary>
    public class SectionCollection : Dictionary<string, Section>
    {
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SectionCollection() : base(StringComparer.OrdinalIgnoreCase)
        {
        }
        #endregion
    }
}
