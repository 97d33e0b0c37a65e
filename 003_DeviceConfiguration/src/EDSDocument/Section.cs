/*
 * A string-to-string dictionary holding one section's entries, with no members beyond a
 * parameterless constructor.
 */
using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    public class Section : Dictionary<string, string>
    {
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Section()
        {
        }
        #endregion
    }
}
