namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The CAN bit rates (kbit/s).
    /// </summary>
    public enum CanBaudrates
    {
        bps10,
        bps12,
        bps20,
        bps33,
        bps50,
        bps66,
        bps83,
        bps100,
        bps125,
        bps166,
        bps250,
        bps333,
        bps500,
        bps666,
        bps800,
        bps1000,
        bps1200,
        bpsAutodetect
    }
}
