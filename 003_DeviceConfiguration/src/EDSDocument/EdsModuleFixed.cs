/*
 * Defines an EDS object entity type that adds nothing to its base: both constructors pass the
 * section collection, the section name and, in the second, an object entity unchanged to
 * EdsObjectEntity.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    internal class EdsModuleFixed : EdsObjectEntity
    {
        public EdsModuleFixed(SectionCollection sectionCollection, string sectionName)
            : base(sectionCollection, sectionName)
        {}

        public EdsModuleFixed(SectionCollection sectionCollection, IObjectEntity objectEntity, string sectionName)
            : base(sectionCollection, objectEntity, sectionName)
        {}
    }
}
