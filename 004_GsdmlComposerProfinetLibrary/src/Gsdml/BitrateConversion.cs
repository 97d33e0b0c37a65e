/*
 * Translates between CanBaudrates values and the one-byte identifiers used for them, in both
 * directions. ToId and ToBaudrate are inverses over the sixteen rates that have an id. Autodetect
 * and 1200 have no id and make ToId throw. Any byte other than 0 to 14 or 0x10 makes ToBaudrate
 * throw.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.Utilities;
using System;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    public static class BitrateConversion
    {
        public static byte ToId(CanBaudrates baudrate)
        {
            switch (baudrate)
            {
                // Autodetect breaks out of the switch and so reaches the throw below, as do the
                // 1200 case and any value not named in the switch.
                case CanBaudrates.bpsAutodetect:
                    break;
                case CanBaudrates.bps1000:
                    return 0;
                case CanBaudrates.bps666:
                    return 1;
                case CanBaudrates.bps500:
                    return 2;
                case CanBaudrates.bps333:
                    return 3;
                case CanBaudrates.bps250:
                    return 4;
                case CanBaudrates.bps166:
                    return 5;
                case CanBaudrates.bps125:
                    return 6;
                case CanBaudrates.bps100:
                    return 7;
                // The 83 rate takes 0x10 (16) rather than the next free number, so ToId never
                // returns 15 and ToBaudrate throws when given 15.
                case CanBaudrates.bps83:
                    return 0x10;
                case CanBaudrates.bps66:
                    return 8;
                case CanBaudrates.bps50:
                    return 9;
                case CanBaudrates.bps33:
                    return 10;
                case CanBaudrates.bps20:
                    return 0x0B;
                case CanBaudrates.bps12:
                    return 0x0C;
                case CanBaudrates.bps10:
                    return 0x0D;
                case CanBaudrates.bps800:
                    return 14;
                case CanBaudrates.bps1200:
                default:
                    break;
            }
            // Reached only for rates with no id; the exception carries the parameter name.
            throw new ArgumentOutOfRangeException("baudrate");
        }

        public static CanBaudrates ToBaudrate(byte id)
        {
            // Each case matches one exact byte, so the descending order of the cases does not
            // change the result.
            switch (id)
            {
                case 0x10:
                    return CanBaudrates.bps83;
                case 14:
                    return CanBaudrates.bps800;
                case 13:
                    return CanBaudrates.bps10;
                case 12:
                    return CanBaudrates.bps12;
                case 11:
                    return CanBaudrates.bps20;
                case 10:
                    return CanBaudrates.bps33;
                case 9:
                    return CanBaudrates.bps50;
                case 8:
                    return CanBaudrates.bps66;
                case 7:
                    return CanBaudrates.bps100;
                case 6:
                    return CanBaudrates.bps125;
                case 5:
                    return CanBaudrates.bps166;
                case 4:
                    return CanBaudrates.bps250;
                case 3:
                    return CanBaudrates.bps333;
                case 2:
                    return CanBaudrates.bps500;
                case 1:
                    return CanBaudrates.bps666;
                case 0:
                    return CanBaudrates.bps1000;
                default:
                    break;
            }
            throw new ArgumentOutOfRangeException("id");
        }
    }
}
