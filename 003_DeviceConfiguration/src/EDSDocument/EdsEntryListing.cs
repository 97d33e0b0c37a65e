using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// A section that lists its entries under the keys 1..NrOfEntries.
    /// </summary>
    internal abstract class EdsEntryListing : EdsSection, IEntryListing
    {
        private const string NrOfEntriesKey = "NrOfEntries";

        protected EdsEntryListing()
            : base(string.Empty, new Section(), new SectionCollection())
        {
        }

        protected EdsEntryListing(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
        }

        protected EdsEntryListing(string sectionName, SectionCollection sectionCollection, IConfigSection section)
            : base(sectionName, sectionCollection, section)
        {
        }

        public ushort NrOfEntries
        {
            get { return HasValue(NrOfEntriesKey) ? ParseUint16(NrOfEntriesKey) : (ushort)Entries.Count(); }
        }

        public IEnumerable<string> Entries
        {
            get
            {
                uint number;
                return Attributes.Where(a => uint.TryParse(a.Key, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out number))
                                 .OrderBy(a => uint.Parse(a.Key, NumberFormatInfo.InvariantInfo))
                                 .Select(a => a.Value)
                                 .ToList();
            }
            set
            {
                uint number;
                foreach (var key in Attributes.Keys.Where(a => uint.TryParse(a, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out number)).ToList())
                    Attributes.Remove(key);
                var i = 0;
                foreach (var entry in value)
                    SetValue((++i).ToString(NumberFormatInfo.InvariantInfo), entry);
                if (i > 0)
                    SetValue(NrOfEntriesKey, EdsValueFormatter.IntToString(i));
            }
        }
    }
}
