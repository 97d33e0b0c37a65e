using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// derived <see cref="EdsSection"/>, basic section of <see cref="EdsDocument"/> 
    /// which contains more data and can be used outside a document
    /// </summary>
    internal class EdsObjectDictionary : EdsSection, IObjectDictionary, IConfigSection
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref = "EdsObjectDictionary" /> class.
        /// </summary>
        /// <param name = "name">The name.</param>
        /// <param name = "sectionCollectionCollection">The section collection collection.</param>
        /// <param name = "objectDictionary">The object dictionary.</param>
        public EdsObjectDictionary(string name, SectionCollection sectionCollectionCollection, IObjectDictionary objectDictionary)
            : base(name, sectionCollectionCollection, objectDictionary)
        {
            // The setter writes the numbered "0x" entries into Attributes, which the base
            // constructor has already created.
            Objects = objectDictionary.Objects;
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "EdsObjectDictionary" /> class.
        /// </summary>
        /// <param name = "name">The name.</param>
        /// <param name = "sectionCollectionCollection">The section collection collection.</param>
        public EdsObjectDictionary(string name, SectionCollection sectionCollectionCollection)
            : base(name, sectionCollectionCollection)
        {
            // An empty name swaps in a fresh section that is not stored in the collection.
            if (string.IsNullOrEmpty(name))
            {
                Attributes = new Section();
            }
        }

        #endregion

        #region IObjectDictionary Members

        public int SupportedObjects
        {
            // Throws FormatException when the stored value does not parse or lies outside
            // 0..65535.
            get { return ParseUint16("SupportedObjects"); }
            private set { FormatInteger("SupportedObjects", value); }
        }

        public IEnumerable<KeyValuePair<string, string>> ObjectNameKeys
        {
            get
            {
                uint dummy;
                // Only unsigned-integer keys are object entries, so "SupportedObjects" and other
                // named keys are skipped.
                return Attributes.Where(a => uint.TryParse(a.Key, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out dummy));
            }
            set { throw new NotImplementedException("ObjectNameKeys setter"); }
        }

        public IEnumerable<IObjectEntity> Objects
        {
            get
            {
                // Substring(2) drops the "0x" prefix the setter adds, and each read builds new
                // entities.
                return this.ObjectNameKeys.Select(a => new EdsObjectEntity(this.SectionCollection, a.Value.Substring(2))).Cast<IObjectEntity>().ToList();
            }
            set
            {
                var i = 1;
                // Names sort as text, not by value, so "10000" comes before "2000".
                foreach (var item in value.OrderBy(a => a.Name))
                {
                    Attributes.Add(i.ToString(NumberFormatInfo.InvariantInfo), "0x" + item.Name);

                    // Built only for its effect on the collection.
                    new EdsObjectEntity(this.SectionCollection, item);
                    
                    ++i;
                }
                // The sequence is enumerated a second time here. A count above 65535 is written
                // but lies outside the range the getter accepts.
                SupportedObjects = value.Count();
            }
        }

        #endregion
    }
}
