namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    /// The names under which the entities store their values when serialized.
    /// </summary>
    internal static class SerializationTags
    {
        public const string NodeId = "NodeId";
        public const string NodeName = "NodeName";
        public const string Baudrate = "Baudrate";
        public const string NetNumber = "NetNumber";
        public const string NetworkName = "NetworkName";
        public const string CANopenManager = "CANopenManager";
        public const string LSS_SerialNumber = "LSS_SerialNumber";
    }
}
