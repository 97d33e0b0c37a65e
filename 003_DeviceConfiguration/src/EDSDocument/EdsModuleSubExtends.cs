using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// The [MnSubExtends] section of a module: the objects listed there are described in [MnSubExtIIII] sections (CiA 306).
    /// </summary>
    internal class EdsModuleSubExtends : EdsEntryListing, IModuleSubExtends
    {
        private string moduleNumber;

        public EdsModuleSubExtends(SectionCollection sectionCollection, IModuleSubExtends moduleSubExtends)
            : base(EdsValueFormatter.ModuleSectionName(moduleSubExtends.ModuleNumber, "SubExtends"), sectionCollection, moduleSubExtends)
        {
            CanEntityCopier.CopyValues(moduleSubExtends, this);
        }

        public EdsModuleSubExtends(string moduleName, SectionCollection sectionCollection)
            : base(EdsValueFormatter.ModuleSectionName(moduleName, "SubExtends"), sectionCollection)
        {
            moduleNumber = moduleName;
        }

        public string ModuleNumber
        {
            get { return moduleNumber; }
            set { moduleNumber = value; }
        }

        public IEnumerable<IObjectEntity> SubExtends
        {
            get
            {
                return Entries.Select(a => { ushort i; return EdsValueParser.TryParseUnsignedInteger16(a, out i) ? i : -1; })
                              .Where(a => a >= 0)
                              .Select(a => (IObjectEntity)new EdsObjectEntity(SectionCollection, SubExtSectionName((ushort)a)))
                              .ToList();
            }
            set
            {
                var objects = value.ToList();
                Entries = objects.Select(EdsValueFormatter.ObjectDictionaryObjectIndex);
                foreach (var o in objects)
                    new EdsObjectEntity(SectionCollection, o, SubExtSectionName((ushort)o.ObjectIndex));
            }
        }

        private string SubExtSectionName(ushort index)
        {
            return EdsValueFormatter.ModuleSectionName(moduleNumber, "SubExt") + index.ToString("X4");
        }
    }
}
