namespace GsdmlComposer.DeviceConfiguration.DCFDocument
{
    using System.Collections.Generic;
    using System.Linq;
    using GsdmlComposer.DeviceConfiguration.EDSDocument;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    /// <summary>
    /// Represents an Object with its sub-objects in DCF format
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "The Extension class could be part of this file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "The Extension class could also be part of this file")]
    internal partial class DcfObjectEntity : EdsSection
    {
        /// <summary>Backing field for SubIndex</summary>
        private int? subIndex;

        /// <summary>Backing field for ParameterValue</summary>
        private string parameterValue;

        /// <summary>Backing field for SubOjects</summary>
        private IEnumerable<DcfObjectEntity> subOjects;

        /// <summary>Backing field for ObjectIndex.</summary>
        private uint objectIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="DcfObjectEntity"/> class.
        /// </summary>
        /// <param name="sectionName">Name of the section.</param>
        /// <param name="sectionCollection"> EdsSectionCollection section.</param>
        /// <param name="section">Section to copy properties from.</param>
        protected DcfObjectEntity(string sectionName, SectionCollection sectionCollection, IObjectEntity section)
            : base(sectionName, sectionCollection, section)
        {
            // These copy the source values once. Later changes to the source entity are not
            // reflected.
            this.ObjectIndex = section.ObjectIndex;
            // A null SubIndex is what DcfDevice takes to mean a top-level object when it builds
            // its keys.
            this.SubIndex = section.SubIndex;
            this.ParameterValue = section.ParameterValue;
            // Select is deferred, so sub-entities are rebuilt on every enumeration of SubOjects.
            // Changes made to one yielded instance are not visible on the next pass. A null
            // section.SubObjects makes Select throw ArgumentNullException here.
            this.SubOjects = section.SubObjects.Select(a => new DcfObjectEntity(this.SectionCollection, a));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DcfObjectEntity"/> class.
        /// </summary>
        /// <param name="sectionName">Name of the section.</param>
        /// <param name="sectionCollection">The section collection.</param>
        protected DcfObjectEntity(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DcfObjectEntity"/> class.
        /// </summary>
        /// <param name="sectionName">Name of the section.</param>
        /// <param name="attributes">Existing section to copy properties from.</param>
        /// <param name="sectionCollection">section collection.</param>
        protected DcfObjectEntity(string sectionName, Section attributes, SectionCollection sectionCollection)
            : base(sectionName, attributes, sectionCollection)
        {
        }

        /// <summary> Gets or sets the  sub-index. </summary>
        /// <returns> The <see cref="int"/> of the subindex. </returns>
        public int? SubIndex
        {
            // Null means a top-level object. The value is cast to uint when DcfDevice combines it
            // with ObjectIndex.
            get { return this.subIndex; }
            set { this.subIndex = value; }
        }

        /// <summary> Gets or sets the  parameter value. </summary>
        /// <returns> The <see cref="string"/> value of the parameter. </returns>
        public string ParameterValue
        {
            get { return this.parameterValue; }
            set { this.parameterValue = value; }
        }

        /// <summary> Gets or sets the  Sub-objects. </summary>
        /// <returns> The <see cref="IEnumerable{T}"/> of <see cref="DcfObjectEntity"/> sub-objects. </returns>
        public IEnumerable<DcfObjectEntity> SubOjects
        {
            get { return this.subOjects; }

            // The other two constructors never assign this, so it stays null. FlatView then throws
            // NullReferenceException once it goes past the entity itself.
            set { this.subOjects = value; }
        }

        /// <summary>
        /// Gets or sets the index number in hexadecimal of the object.
        /// </summary>
        /// <value>Object index.</value>
        public uint ObjectIndex
        {
            // Sub-objects share their parent's index here. Only SubIndex tells them apart.
            get { return this.objectIndex; }
            set { this.objectIndex = value; }
        }
    }
}
