using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    /// <summary>
    /// An SDO parameter record (server 0x1200..0x127F, client 0x1280..0x12FF).
    /// </summary>
    public class SdoParameterRecord : ComplexDataTypeBase
    {
        private enum SdoParameterIndex : byte
        {
            CobIdClientToServer = 1,
            CobIdServerToClient,
            NodeIdSdoClient
        }

        public SdoParameterRecord(IObjectEntity sdoParameterObject)
            : base(sdoParameterObject)
        {
        }

        public bool HasCobIdClientToServer => HasValue((byte)SdoParameterIndex.CobIdClientToServer);

        public bool HasCobIdServerToClient => HasValue((byte)SdoParameterIndex.CobIdServerToClient);

        public bool HasAssociatedNodeId => HasValue((byte)SdoParameterIndex.NodeIdSdoClient);

        public bool IsReadOnlyCobIdClientToServer => IsReadOnly((byte)SdoParameterIndex.CobIdClientToServer);

        public bool IsReadOnlyCobIdServerToClient => IsReadOnly((byte)SdoParameterIndex.CobIdServerToClient);

        public bool IsReadOnlyNodeIdSdoClient => IsReadOnly((byte)SdoParameterIndex.NodeIdSdoClient);

        public uint CobIdClientToServer
        {
            get => HasCobIdClientToServer ? TryParseUnsignedInteger32OrReturnZero(GetParameterValueOrDefault((byte)SdoParameterIndex.CobIdClientToServer)) : 0;
            set
            {
                if (HasCobIdClientToServer && !IsReadOnlyCobIdClientToServer)
                    SetParameterValue((byte)SdoParameterIndex.CobIdClientToServer, value);
            }
        }

        public uint CobIdServerToClient
        {
            get => HasCobIdServerToClient ? TryParseUnsignedInteger32OrReturnZero(GetParameterValueOrDefault((byte)SdoParameterIndex.CobIdServerToClient)) : 0;
            set
            {
                if (HasCobIdServerToClient && !IsReadOnlyCobIdServerToClient)
                    SetParameterValue((byte)SdoParameterIndex.CobIdServerToClient, value);
            }
        }

        public byte NodeIdSdoClient
        {
            get => HasAssociatedNodeId ? TryParseByteOrReturnZero(GetParameterValueOrDefault((byte)SdoParameterIndex.NodeIdSdoClient)) : (byte)0;
            set
            {
                if (HasAssociatedNodeId && !IsReadOnlyNodeIdSdoClient)
                    SetParameterValue((byte)SdoParameterIndex.NodeIdSdoClient, value);
            }
        }
    }
}
