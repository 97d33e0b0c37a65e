namespace GsdmlComposer.DeviceConfiguration.DCFDocument
{
    using System.Globalization;
    using GsdmlComposer.DeviceConfiguration.EDSDocument;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    internal partial class DcfObjectEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DcfObjectEntity"/> class in the section named after the
        /// index of <paramref name="entity"/> ("1018", "1018sub1").
        /// </summary>
        /// <param name="sectionCollection">The section collection.</param>
        /// <param name="entity">The object to take index, sub-index and parameter value from.</param>
        public DcfObjectEntity(SectionCollection sectionCollection, IObjectEntity entity)
            : this(SectionName(entity), sectionCollection, entity)
        {
        }

        private static string SectionName(IObjectEntity entity)
        {
            var name = entity.ObjectIndex.ToString("X4", CultureInfo.InvariantCulture);
            return entity.IsSubObject ? name + "sub" + (entity.SubIndex ?? 0).ToString("X", CultureInfo.InvariantCulture) : name;
        }
    }
}
