/*
 * Reads a device's 0x1000 entry as one 32-bit value and splits it into two 16-bit halves.
 */
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    public class DeviceTypeEntry
    {
        private const uint DeviceProfile_AdditionalInformation_BitMask = 0xFFFF; //16 bits
        private const ushort DeviceProfile_AdditionalInformation_ShiftCount = 16;

        private readonly IObjectEntity deviceTypeEntry;

        public DeviceTypeEntry(IDevice device)
        {
            deviceTypeEntry = device[ObjectIndex];
        }

        public static ushort ObjectIndex => 0x1000;

        public bool Available => deviceTypeEntry != null;

        /// <summary>
        /// The low half is the profile number and the high half the additional information, so
        /// 0x00020191 gives 0x0191 and 0x0002; a missing entry gives 0 for both.
        /// </summary>
        public ushort DeviceProfileNumber => (ushort)(ParameterValue & DeviceProfile_AdditionalInformation_BitMask);

        public ushort AdditionalInformation => (ushort)((ParameterValue >> DeviceProfile_AdditionalInformation_ShiftCount)
            & DeviceProfile_AdditionalInformation_BitMask);

        private uint ParameterValue => Available ? deviceTypeEntry.GetUInt32() : 0;
    }
}
