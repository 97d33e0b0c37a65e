namespace GsdmlComposer.DeviceConfiguration.Enums
{
    /// <summary>
    /// The CANopen data types (CiA 301 object dictionary indices 0x0001..0x0023, as written in the DataType
    /// attribute of an EDS/DCF file) and the few further types of the PROFINET mapping.
    /// </summary>
    public enum DataTypes : uint
    {
        None = 0x0000,
        Boolean = 0x0001,
        Integer8 = 0x0002,
        Integer16 = 0x0003,
        Integer32 = 0x0004,
        Unsigned8 = 0x0005,
        Unsigned16 = 0x0006,
        Unsigned32 = 0x0007,
        Real32 = 0x0008,
        VisibleString = 0x0009,
        OctetString = 0x000A,
        UnicodeString = 0x000B,
        TimeOfDay = 0x000C,
        TimeDifference = 0x000D,
        Reserved1 = 0x000E,
        Domain = 0x000F,
        Integer24 = 0x0010,
        Real64 = 0x0011,
        Integer40 = 0x0012,
        Integer48 = 0x0013,
        Integer56 = 0x0014,
        Integer64 = 0x0015,
        Unsigned24 = 0x0016,
        Reserved23 = 0x0017,
        Unsigned40 = 0x0018,
        Unsigned48 = 0x0019,
        Unsigned56 = 0x001A,
        Unsigned64 = 0x001B,
        PdoCommPar = 0x0020,
        PdoMapping = 0x0021,
        SdoParameter = 0x0022,
        Identity = 0x0023,

        // types without a CiA 301 data type index
        BitString = 0x0100,
        Date = 0x0101,
        DataAndTime = 0x0102,
        Byte = 0x0103,
        UInt64 = 0x0104,
        CategoryBasedUint8 = 0x0105,
        Unsigned8Array = 0x0106
    }
}
