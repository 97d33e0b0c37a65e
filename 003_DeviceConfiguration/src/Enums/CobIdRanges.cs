/*
 * Answers COB-ID questions from the static ranges in ObjectIdRanges: it builds lists of allowed
 * PDO and SDO COB-IDs by expanding those ranges, and tests a single value against the receive,
 * transmit or restricted ranges.
 */
using System.Collections.Generic;
using System.Linq;

namespace GsdmlComposer.DeviceConfiguration.Enums
{
    public static class CobIdRanges
    {
        public static IEnumerable<uint> AllowedPdoCobIds
        {
            get
            {
                // Lazy sequence rebuilt on each enumeration: 0x80000000 first, then every transmit
                // value, then every receive value; with eight 127-value ranges that is 1017
                // entries, since Concat keeps duplicates.
                return new uint[] {0x80000000}
                    .Concat((ObjectIdRanges.TransmitPdoCobIds.SelectMany(a => a.Items)))
                    .Concat(ObjectIdRanges.ReceivePdoCobIds.SelectMany(a => a.Items));
            }
        }

        public static IEnumerable<uint> AllowedSdoCobIds
        {
            get
            {
                return new uint[] {0x80000000}
                    .Concat(ObjectIdRanges.SdoCobIds.SelectMany(a => a.Items));
            }
        }

        public static bool IsPdoCobId(uint cobId)
        {
            return IsReceivePdoCobId(cobId) || IsTransmitPdoCobId(cobId);
        }

        public static bool IsReceivePdoCobId(uint cobId)
        {
            // 0x80000000 counts as both receive and transmit, so IsPdoCobId accepts it too.
            return ObjectIdRanges.ReceivePdoCobIds.Any(a => a.IsInRange(cobId)) || cobId == 0x80000000;
        }

        public static bool IsTransmitPdoCobId(uint cobId)
        {
            return ObjectIdRanges.TransmitPdoCobIds.Any(a => a.IsInRange(cobId)) || cobId == 0x80000000;
        }

        public static bool IsRestriced(uint cobId)
        {
            return ObjectIdRanges.RestrictedCobIds.Any(a => a.IsInRange(cobId));
        }
    }
}
