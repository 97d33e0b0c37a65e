using System;

namespace GsdmlComposer.DeviceConfiguration.EdsValueTypes
{
    /// <summary>
    /// The value of a Count attribute: "count" or "count,lcl".
    /// </summary>
    [Serializable]
    public struct CountEntry
    {
        public static readonly CountEntry Empty = new CountEntry(0, 0);

        public CountEntry(byte count, byte lcl)
            : this()
        {
            Count = count;
            Lcl = lcl;
        }

        public byte Count { get; private set; }

        public byte Lcl { get; private set; }

        public override string ToString()
        {
            return Lcl == 0 ? Count.ToString() : Count + "," + Lcl;
        }
    }
}
