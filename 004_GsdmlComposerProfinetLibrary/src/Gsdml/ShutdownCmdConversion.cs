/*
 * Maps the five CANopenShutdownCmd values to their byte codes and back. ToId throws for any other
 * enum value. ToShutdownCmd logs an unknown byte and falls back to Bit1, so a bad byte never
 * raises an exception there.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.Utilities;
using System;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    public static class ShutdownCmdConversion
    {
        public static byte ToId(CANopenShutdownCmd shutdowncmd)
        {
            switch (shutdowncmd)
            {
                case CANopenShutdownCmd.Bit0:
                    return 0x01;
                case CANopenShutdownCmd.Bit1:
                    return 0x02;
                case CANopenShutdownCmd.TransitionToOp0:
                    return 0x80;
                case CANopenShutdownCmd.TransitionOpTo0:
                    return 0x81;
                case CANopenShutdownCmd.Transition12to8:
                    return 0x82;
                default:
                    throw new ArgumentOutOfRangeException("shutdowncmd");
            }
        }

        public static CANopenShutdownCmd ToShutdownCmd(byte value)
        {
            switch (value)
            {
                case 0x01:
                    return CANopenShutdownCmd.Bit0;
                case 0x02:
                    return CANopenShutdownCmd.Bit1;
                case 0x80:
                    return CANopenShutdownCmd.TransitionToOp0;
                case 0x81:
                    return CANopenShutdownCmd.TransitionOpTo0;
                case 0x82:
                    return CANopenShutdownCmd.Transition12to8;
                default:
                    // An unknown byte such as 0x03 is logged at verbose level and becomes Bit1, so
                    // converting it back with ToId yields 0x02, not the original byte.
                    IxnedexLogger.AddVerbose("Invalid value for CANOpenShutdownCmd: " + value, null);
                    return CANopenShutdownCmd.Bit1;
            }
        }

    }
}
