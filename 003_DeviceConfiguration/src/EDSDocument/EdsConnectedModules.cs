using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// The [ConnectedModules] section of a DCF file: the module number in each slot (CiA 306).
    /// </summary>
    internal class EdsConnectedModules : EdsEntryListing, IConnectedModules
    {
        public EdsConnectedModules(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
        }

        public EdsConnectedModules(string sectionName, SectionCollection sectionCollection, IConnectedModules connectedModules)
            : base(sectionName, sectionCollection, connectedModules)
        {
            ModuleIndices = connectedModules.ModuleIndices;
        }

        public IEnumerable<ushort> ModuleIndices
        {
            get
            {
                return Entries.Select(a => { ushort i; return EdsValueParser.TryParseUnsignedInteger16(a, out i) ? i : (ushort)0; }).ToList();
            }
            set { Entries = value.Select(a => a.ToString(CultureInfo.InvariantCulture)).ToList(); }
        }

        int IConnectedModules.NrOfEntries
        {
            get { return NrOfEntries; }
        }
    }
}
