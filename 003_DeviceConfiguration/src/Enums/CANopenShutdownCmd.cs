namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The commands the NMT master sends to shut the CANopen net down.
    /// </summary>
    public enum CANopenShutdownCmd
    {
        Bit0 = 0x01,
        Bit1 = 0x02,
        TransitionToOp0 = 0x80,
        TransitionOpTo0 = 0x81,
        Transition12to8 = 0x82
    }
}
