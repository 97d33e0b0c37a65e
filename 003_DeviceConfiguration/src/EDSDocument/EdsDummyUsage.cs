/*
 * Stores dummy object usage as an EDS section whose keys name the objects and whose values are
 * formatted PDO-mapping flags. Reading keeps only the keys that match the dummy pattern. It
 * rebuilds an EdsDummyObject from the data type encoded in the key and the parsed flag.
 */
namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    using Util;
    using System.Collections.Generic;
    using System.Linq;
    using Enums;
    using Interfaces;

    internal class EdsDummyUsage : EdsSection, IDummyUsage
    {
        public EdsDummyUsage(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
        }

        public EdsDummyUsage(string sectionName, SectionCollection sectionCollection, IDummyUsage dummyUsage)
            : base(sectionName, sectionCollection, dummyUsage)
        {
            Dummies = dummyUsage.Dummies;
        }

        /// <summary>
        /// Gets or sets the dummy usage.
        /// </summary>
        /// <value>The dummy usage.</value>
        public IEnumerable<IObjectEntity> Dummies
        {
            get
            {
                if (Attributes != null)
                    return GetEnumerable();
                return Enumerable.Empty<IObjectEntity>();
            }
            set
            {
                // Null is ignored, and existing attributes are not cleared, so new entries are
                // added to any already present.
                if (value == null)
                    return;
                foreach (var item in value)
                    Attributes.Add(item.Name, EdsValueFormatter.BoolToString(item.PdoMapping));
            }
        }

        /// <summary>
        ///     Gets the dummy objects.
        /// </summary>
        private IEnumerable<IObjectEntity> GetEnumerable()
        {
            // This runs lazily, each time the result is enumerated. An entry whose key gives no
            // data type, or whose value is not a boolean, is skipped without error.
            foreach (var item in Attributes.Where(a => Matcher.MatchDummyKeyName(a.Key)))
            {
                DataTypes dataType;
                bool pdoMapping;
                if (EdsValueParser.TryExtractDataTypeFromDummyUsageEntry(item.Key, out dataType)
                    && EdsValueParser.TryParseBool(item.Value, out pdoMapping))
                    yield return new EdsDummyObject(item.Key, dataType, pdoMapping);
            }
        }
    }
}
