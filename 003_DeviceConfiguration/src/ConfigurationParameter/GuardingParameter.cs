using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
    /// <summary>
    /// Node guarding: guard time (0x100C, ms) and life time factor (0x100D).
    /// </summary>
    public class GuardingParameter
    {
        private readonly IObjectEntity guardTime, lifeTimeFactor;

        public GuardingParameter(IDevice device)
        {
            guardTime = device[GuardTimeObjectIndex];
            lifeTimeFactor = device[LifeTimeFactorObjectIndex];
        }

        public static ushort GuardTimeObjectIndex => 0x100C;

        public static ushort LifeTimeFactorObjectIndex => 0x100D;

        public bool Available => guardTime != null && lifeTimeFactor != null;

        public ushort GuardTime
        {
            get => Available ? guardTime.GetUInt16() : (ushort)0;
            set
            {
                if (Available)
                    guardTime.SetValue(value);
            }
        }

        public byte LifeTimeFactor
        {
            get => Available ? (byte)lifeTimeFactor.GetUInt32() : (byte)0;
            set
            {
                if (Available)
                    lifeTimeFactor.SetValue((uint)value);
            }
        }

        public int LifeTimeFactorMinimum => Available ? (int)lifeTimeFactor.GetLowLimitUnsigned() : 0;

        public int LifeTimeFactorMaximum => Available ? (int)lifeTimeFactor.GetHighLimitUnsigned() : 0;
    }
}
