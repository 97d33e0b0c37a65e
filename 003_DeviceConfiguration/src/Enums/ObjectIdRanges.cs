/*
 * Describes inclusive ranges of unsigned values and publishes fixed sets of them as static fields:
 * restricted COB-IDs, PDO and SDO COB-ID ranges built from PredefinedCobIds, and object index
 * ranges for PDO and SDO parameters. Instances are only created inside the class; callers test
 * membership with IsInRange or enumerate values through Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GsdmlComposer.DeviceConfiguration.Enums
{
    public class ObjectIdRanges
    {
        public static ObjectIdRanges PdoConfiguration;
        public static ObjectIdRanges TpdoMapping;
        public static ObjectIdRanges RpdoMapping;
        public static readonly ObjectIdRanges RpdoCommuncicationParameter;
        public static readonly ObjectIdRanges TpdoCommuncicationParameter;

        /// <summary>
        /// Mixes single values and inclusive pairs; for example, 0x0001..0x007F matches 127 values,
        /// while the first entry matches 0 alone.
        /// </summary>
        public static readonly ObjectIdRanges[] RestrictedCobIds =
        {
            new ObjectIdRanges(0x0000u),
            new ObjectIdRanges(0x0001, 0x007F),
            new ObjectIdRanges(0x06E0, 0x06FF),
            new ObjectIdRanges(0x101, 0x180),
            new ObjectIdRanges(0x780, 0x07FF),
            new ObjectIdRanges(0x581, 0x5FF),
            new ObjectIdRanges(0x601, 0x67F),
            new ObjectIdRanges(0x701, 0x77F)
        };

        public static readonly ObjectIdRanges[] TransmitPdoCobIds =
        {
            new ObjectIdRanges(PredefinedCobIds.Tpdo1),
            new ObjectIdRanges(PredefinedCobIds.Tpdo2),
            new ObjectIdRanges(PredefinedCobIds.Tpdo3),
            new ObjectIdRanges(PredefinedCobIds.Tpdo4)
        };

        public static readonly ObjectIdRanges[] ReceivePdoCobIds =
        {
            new ObjectIdRanges(PredefinedCobIds.Rpdo1),
            new ObjectIdRanges(PredefinedCobIds.Rpdo2),
            new ObjectIdRanges(PredefinedCobIds.Rpdo3),
            new ObjectIdRanges(PredefinedCobIds.Rpdo4)
        };

        public static readonly ObjectIdRanges EmergencyCobIds;

        public static readonly ObjectIdRanges[] SdoCobIds =
        {
            new ObjectIdRanges(PredefinedCobIds.Tsdo),
            new ObjectIdRanges(PredefinedCobIds.Rsdo)
        };


        public static readonly ObjectIdRanges TransmitSdoCobIds = new ObjectIdRanges(PredefinedCobIds.Tsdo);
        public static readonly ObjectIdRanges ReceiveSdoCobIds = new ObjectIdRanges(PredefinedCobIds.Rsdo);


        public static readonly ObjectIdRanges ServerSdoParameter;
        public static readonly ObjectIdRanges ClientSdoParameter;

        /// <summary>
        /// Runs after the field initializers above, so these index ranges are set before any member
        /// is first used; the PDO configuration span 0x1400..0x1BFF covers all four communication
        /// and mapping ranges assigned below.
        /// </summary>
        static ObjectIdRanges()
        {
            PdoConfiguration = new ObjectIdRanges(0x1400, 0x1BFF);
            TpdoMapping = new ObjectIdRanges(0x1A00, 0x1BFF);
            RpdoMapping = new ObjectIdRanges(0x1600, 0x17FF);
            RpdoCommuncicationParameter = new ObjectIdRanges(0x1400, 0x15FF);
            TpdoCommuncicationParameter = new ObjectIdRanges(0x1800, 0x19FF);
            ClientSdoParameter = new ObjectIdRanges(0x1280, 0x12FF);
            ServerSdoParameter = new ObjectIdRanges(0x1200, 0x127F);
        }

        /// <summary>
        /// Each predefined start covers itself plus the next 126 values, 127 in all; a start of
        /// 0x200 would give 0x200..0x27E.
        /// </summary>
        private ObjectIdRanges(PredefinedCobIds start)
            : this((uint) start, (uint) start + 126)
        {}

        private ObjectIdRanges(uint value)
            : this(value, value)
        {}

        private ObjectIdRanges(uint start, uint end)
        {
            Start = start;
            End = end;
        }

        public IEnumerable<uint> Items
        {
            get
            {
                // The count is End - Start + 1, so Start must not exceed End; values go through
                // int and back, e.g. 0x06E0..0x06FF yields its 32 values in ascending order.
                return Enumerable.Range((int) Start,
                    (int) (End - Start + 1)).Select(a => (uint) a);
            }
        }

        public uint Start { get; private set; }

        public uint End { get; private set; }

        public bool IsInRange(uint value)
        {
            // Both ends are inclusive: for 0x0001..0x007F, 0x007F matches and 0x0080 does not.
            return value >= Start && value <= End;
        }
    }
}
