using System.Collections.Generic;

namespace GsdmlComposer.ProfinetLibrary.Resources
{
    /// <summary>
    /// String table of the parameter records: default values, TextIds and the const data pattern
    /// </summary>
    internal static class MessageTable
    {
        private const string Structure = "ParameterRecordDataItem.ParameterRecordDataStructure.";

        private static readonly Dictionary<int, string> Strings = new Dictionary<int, string>
        {
            { 758, "1" },
            { 764, "IDP_Param_GSDMLversion" },
            { 800, Structure + "NetworkId" },
            { 824, Structure + "NodeId" },
            { 842, "0" },
            { 848, Structure + "ProducerHeartbeatTime" },
            { 888, Structure + "ConsumerHeartbeatTime" },
            { 928, Structure + "GuardTime" },
            { 952, Structure + "LifeTimeFactor" },
            { 988, Structure + "CommunicationCyclePeriod" },
            { 1044, Structure + "SynchronousWindowLength" },
            { 1098, Structure + "SyncCounter" },
            { 1126, Structure + "MandatorySlave" },
            { 1160, Structure + "AlarmDisabled" },
            { 1190, Structure + "EmcyDisabled" },
            { 1218, Structure + "NodeStateValidationDisabled" },
            { 1278, Structure + "RxPdoValidationDisabled" },
            { 1326, Structure + "EnableHeartbeatConsumer" },
            { 1380, "100" },
            { 1390, Structure + "SdoTimeOut" },
            { 1426, Structure + "BootDelay" },
            { 1460, Structure + "EmergencyCobID" },
            { 1494, "IDP_Param_GSDMLversion" },
            { 1524, Structure + "RxPdoCanId" },
            { 1576, Structure + "TransmissionType" },
            { 1614, Structure + "TxPdoCanId" },
            { 1666, Structure + "InhibitTime" },
            { 1694, Structure + "EventTimer" },
            { 1720, Structure + "SyncStartValue" },
            { 1756, "ParameterRecordDataItem.PdoParameter" },
            { 1788, "0" },
            { 1800, ", 0" },
            { 1834, "No GSDML data item type for the data type " },
        };

        internal static string Get(int id)
        {
            return Strings[id];
        }
    }
}
