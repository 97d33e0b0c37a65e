namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The base COB-IDs of the predefined connection set (CiA 301); each range spans the base to base + 126.
    /// </summary>
    public enum PredefinedCobIds : uint
    {
        Tpdo1 = 0x181,
        Rpdo1 = 0x201,
        Tpdo2 = 0x281,
        Rpdo2 = 0x301,
        Tpdo3 = 0x381,
        Rpdo3 = 0x401,
        Tpdo4 = 0x481,
        Rpdo4 = 0x501,
        Tsdo = 0x581,
        Rsdo = 0x601,

        /// <summary>COB-ID with the "not valid" bit set.</summary>
        NotSpecified = 0x80000000
    }
}
