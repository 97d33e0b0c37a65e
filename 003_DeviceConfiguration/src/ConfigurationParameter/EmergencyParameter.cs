/*
 * Reads and edits a device's emergency COB-ID (entry 0x1014) and emergency inhibit time (0x1015);
 * HasEmergency requires both. The COB-ID is stored as text, either plain or as "$NODEID+offset",
 * and its bit 31 flags that no emergency message is produced. CobId and ProducesEmcy both rewrite
 * that text, each keeping the disable bit and the node-relative form the other one set.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using System;

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
    public class EmergencyParameter
    {
        /// <summary>
        /// A clear bit 31 means the device produces emergency messages; CobIdMask keeps the low 29
        /// identifier bits.
        /// </summary>
        private const uint CobIdCanDisableBitMask = 0X80000000;
        private const uint CobIdMask = 0X1FFFFFFF;

        private readonly IObjectEntity emergency, inhibitTime;
        private readonly IDevice device;

        public EmergencyParameter(IDevice dev)
        {
            emergency = dev[EmergencyObjectIndex];
            inhibitTime = dev[InhibitTimeObjectIndex];
            device = dev;
        }
        public static ushort EmergencyObjectIndex => 0x1014;

        public static ushort InhibitTimeObjectIndex => 0x1015;

        public bool HasEmergency => emergency != null && inhibitTime != null;

        /// <summary>
        /// Gives the numeric value of a COB-ID string with bit 31 masked off: "$NODEID+" plus an
        /// offset parsing to 0x80 gives 0x80 + nodeId, so 0x83 for node 3. A null nodeId takes the
        /// device's own node id, and callers that pass 0 get just the offset. Unparsable text gives
        /// 0.
        /// </summary>
        private uint ParseCobIdInternal(string cobIdParameterValue, uint? nodeId)
        {
            var parts = cobIdParameterValue.Split('+');
            if(parts.Length == 2 && parts[0].Equals("$NODEID", StringComparison.InvariantCultureIgnoreCase))
            {
                if(!nodeId.HasValue)
                    nodeId = (uint)device.NodeId;
                if (EdsValueParser.TryParseUnsignedInteger32(parts[1], out uint cobId))
                    return (cobId & CobIdMask) + nodeId.Value;
                else
                    return 0;
            }
            else
            {
                if (EdsValueParser.TryParseUnsignedInteger32(cobIdParameterValue, out uint cobId))
                    return cobId & CobIdMask;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Expects HasEmergency to be true, as it reads the 0x1014 entry directly; an empty stored
        /// value falls back to DefaultValue.
        /// </summary>
        public uint ParseCobId() =>
            ParseCobIdInternal(string.IsNullOrEmpty(emergency.ParameterValue) ? emergency.DefaultValue : emergency.ParameterValue, null);

        public string CobId
        {
            get
            {
                if (!HasEmergency)
                    return "";
                var cobIdString = string.IsNullOrEmpty(emergency.ParameterValue) ? emergency.DefaultValue : emergency.ParameterValue;
                bool isNodeIdRelative;
                uint cobId;
                if (cobIdString.IndexOf('+') >= 0)
                {
                    isNodeIdRelative = true;
                    var parts = cobIdString.Split('+');
                    if (parts.Length == 2 && parts[0].Equals("$NODEID", StringComparison.InvariantCultureIgnoreCase))
                    {
                        EdsValueParser.TryParseUnsignedInteger32(parts[1], out cobId);
                    }
                    else
                        cobId = 0;
                }
                else
                {
                    isNodeIdRelative = false;
                    EdsValueParser.TryParseUnsignedInteger32(cobIdString, out cobId);
                }
                // Shown as hex without a 0x prefix and without bit 31, so an offset of 0x80 prints
                // as "$NODEID+80".
                return string.Format("{0}{1:X}", isNodeIdRelative ? "$NODEID+" : "", cobId & CobIdMask);
            }
            set
            {
                if (!HasEmergency)
                    return;
                // Node 0 keeps only the offset, so a relative value is stored as relative again;
                // the disable bit is read from the old value before it is overwritten.
                var cobId = ParseCobIdInternal(value, 0);
                var isNodeIdRelative = value.StartsWith("$NODEID", StringComparison.InvariantCultureIgnoreCase);
                if (!ProducesEmcy)
                    cobId |= CobIdCanDisableBitMask;

                emergency.ParameterValue = (isNodeIdRelative ? "$NODEID+" : "") + "0x" + cobId.ToString("X");
            }
        }

        public ushort InhibitTime
        {
            get => HasEmergency ? inhibitTime.GetUInt16() : (ushort)0;
            set
            {
                if(HasEmergency)
                    inhibitTime.SetValue(value);
            }
        }

        public bool IsCobIdReadOnly => !HasEmergency || !emergency.IsWriteable();

        public int InhibitTimeMaximum => HasEmergency ? (int)inhibitTime.GetHighLimitSigned() : 0;

        public int InhibitTimeMinimum => HasEmergency ? (int)inhibitTime.GetLowLimitSigned() : 0;

        public bool ProducesEmcy
        {
            get
            {
                if (!HasEmergency)
                    return false;

                var cobIdString = string.IsNullOrEmpty(emergency.ParameterValue) ? emergency.DefaultValue : emergency.ParameterValue;
                // Only the part after '+' carries the flag bit, so the $NODEID prefix is dropped
                // before parsing; unparsable text reads as not producing.
                if (cobIdString.IndexOf('+') >= 0)
                    cobIdString = cobIdString.Substring(cobIdString.IndexOf('+') + 1);
                return EdsValueParser.TryParseUnsignedInteger32(cobIdString, out uint cobId) && (cobId & CobIdCanDisableBitMask) == 0;
            }
            set
            {
                // ProducesEmcy is read from the current value before anything changes, so setting
                // the state it already has writes nothing.
                if (value == ProducesEmcy || !HasEmergency)
                    return;
                var cobIdString = string.IsNullOrEmpty(emergency.ParameterValue) ? emergency.DefaultValue : emergency.ParameterValue;

                // Parsing masks bit 31 off, so enabling leaves it clear and disabling sets it
                // again below.
                var cobId = ParseCobIdInternal(cobIdString, 0);

                var isNodeIdRelative = cobIdString.StartsWith("$NODEID", StringComparison.InvariantCultureIgnoreCase);
                if (!value)
                    cobId |= CobIdCanDisableBitMask;

                emergency.ParameterValue = (isNodeIdRelative ? "$NODEID+" : "") + "0x" + cobId.ToString("X");
            }
        }
    }
}
