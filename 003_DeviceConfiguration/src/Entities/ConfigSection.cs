using System;
using System.Runtime.Serialization;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    ///   Base of EDS device-configuration data-objects
    /// </summary>
    [Serializable]
    public class ConfigSection : IConfigSection, ISerializable
    {
        #region Fields
        /// <summary>
        /// Only the name is held and serialized. Derived classes that add state must override
        /// GetObjectData and call the base.
        /// </summary>
        private string _name;
        #endregion

        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ConfigSection" /> class.
        /// </summary>
        /// <param name = "info"></param>
        /// <param name = "context"></param>
        protected ConfigSection(SerializationInfo info, StreamingContext context)
        {
            // Reads the "Name" key written by GetObjectData, so the two keys must stay identical.
            // Deserialized names are not interned.
            Name = info.GetString("Name");
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ConfigSection" /> class.
        /// </summary>
        /// <param name = "sectionName">Name of the section.</param>
        public ConfigSection(string sectionName)
        {
            // string.Intern throws ArgumentNullException for a null name. Equal section names
            // share one string instance.
            Name = string.Intern(sectionName);
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ConfigSection" /> class.
        /// </summary>
        /// <param name = "section">The section.</param>
        public ConfigSection(IConfigSection section)
        {
            Name = section.Name;
        }

        private ConfigSection()
        {
            // Leaves Name empty rather than null.
            Name = string.Empty;
        }

        #endregion

        #region Implementation of IConfigSection

        /// <summary>
        ///   Gets or sets the name of the section
        /// </summary>
        /// <value>The name.</value>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #endregion

        #region Implementation of ISerializable

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
        }

        #endregion
    }
}
