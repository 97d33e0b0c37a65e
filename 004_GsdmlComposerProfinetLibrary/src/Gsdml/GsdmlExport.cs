/*
 * Builds a PROFINET GSDML device description from a template profile and a set of CANopen device
 * configurations, turning each CANopen node into a GSDML module whose submodules carry its PDO
 * process data and parameter records. Export first runs CheckIdentifiers, CheckHeartbeat and
 * checkBusload, which log findings and throw MessageBoxException on hard errors before any file is
 * written. It then rebuilds the module list and the usable-module references, merges every text ID
 * handed out by ToXmlLanguage into the external text list, saves the profile, post-processes the
 * saved file against the pattern file and copies the device image next to it. All builders write
 * into the profile held in mDestProfile and register their texts in mExternalTextDb, which is only
 * folded into the external text list after every module is built.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;
using GsdmlComposer.Utilities;
using Localization = GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    /// <summary>
    /// Each instance holds the inputs and the mutable state of one export run: the working profile,
    /// the collected text dictionary and the recommendation flag that the checks set while Export
    /// runs.
    /// </summary>
    public class GsdmlExport
    {
        #region Data

        /// <summary>
        /// Target path of the GSDML file; its directory also receives the copied image file.
        /// </summary>
        private readonly string mDestFileName;
        /// <summary>
        /// Working profile that every builder method edits; it is rebuilt from the template's
        /// serialized form in the constructor.
        /// </summary>
        private readonly ISO15745Profile mDestProfile;
        /// <summary>
        /// CANopen device configurations to export; this sequence is enumerated several times (once
        /// per check and once for module building), and only Export imposes an order on it (by node
        /// ID).
        /// </summary>
        private readonly IEnumerable<DeviceParameter> mCanopenDevices;
        /// <summary>
        /// Text ID to text value table filled by ToXmlLanguage while modules are built;
        /// MakeExternalTextList appends it to the profile's primary language texts at the end of
        /// Export.
        /// </summary>
        private readonly Dictionary<string, string> mExternalTextDb = new Dictionary<string, string>();
        /// <summary>
        /// Pattern file passed to XmlDocumentFixer after saving; its directory is also the source
        /// of the image file that Export copies.
        /// </summary>
        private readonly string mGsdmlPatternFile;
        /// <summary>
        /// Mode flag passed through to CanOpenManagerParameter, the record factory and the file
        /// fixer, and used locally to pick the status text ID and to set MayIssueProcessAlarm on
        /// submodules.
        /// </summary>
        private readonly bool modeCANopenPN2;
        /// <summary>
        /// Set to true by CheckHeartbeat and, through the ref argument, by checkBusload whenever a
        /// recommendation is logged; nothing in this class resets it to false.
        /// </summary>
        private bool hasRecommendations;

        #endregion

        #region Public

        /// <summary>
        /// Meaningful only after Export has run, because the checks that set the flag are called
        /// from Export.
        /// </summary>
        public bool HasRecommendations
        {
            get { return hasRecommendations; }
        }

        /// <summary>
        /// Only stores the arguments; no validation or file access happens until Export is called,
        /// so invalid paths or configurations surface there.
        /// </summary>
        public GsdmlExport(string destFileName, ISO15745Profile destProfile, IEnumerable<DeviceParameter> canopenDevices, string strGsdmlPatternFile, bool bModeCANopenPN2)
        {
            mDestFileName = destFileName;
            // Copy pattern not global
            mDestProfile = ISO15745Profile.Deserialize(destProfile.Serialize());
            mCanopenDevices = canopenDevices;
            mGsdmlPatternFile = strGsdmlPatternFile;
            modeCANopenPN2 = bModeCANopenPN2;
        }

        /// <summary>
        /// Converts an object's configured value (or its default) into the byte sequence written
        /// into a parameter record; each parse failure, unsupported type or exception yields a
        /// warning in the logger, and exceptions yield an empty array instead of propagating.
        /// </summary>
        private static byte[] GetObjectBytes(IObjectEntity o, bool getDefaultOnEmpty = true)
        {
            byte[] ret;
            bool success;
            var value = o.ParameterValue;
            // With getDefaultOnEmpty true (the default used by both callers), a null or empty
            // ParameterValue falls back to DefaultValue; the fallback value is what gets parsed
            // and what appears in any warning.
            if (getDefaultOnEmpty && string.IsNullOrEmpty(o.ParameterValue))
            {
                value = o.DefaultValue;
            }
            try
            {
                switch (o.DataType)
                {
                    // Bool
                    case DataTypes.Boolean:
                        // Only the exact string "0" gives 0; any other text, including "false" or
                        // an empty default, gives 1, and this case never reports failure.
                        ret = new byte[1] { (byte)((value == "0") ? 0u : 1u) };
                        success = true;
                        break;
                    // (U)Int8
                    case DataTypes.Integer8:
                    case DataTypes.Unsigned8:
                        // The second argument is the byte width handed to the shared integer
                        // parser, so every type of the same size uses the same parse, e.g.
                        // Integer16 and Unsigned16 both request 2 bytes; a false return triggers
                        // the warning below.
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 1, out ret);
                        break;
                    // (U)Int16
                    case DataTypes.Integer16:
                    case DataTypes.Unsigned16:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 2, out ret);
                        break;
                    // (U)Int24
                    case DataTypes.Integer24:
                    case DataTypes.Unsigned24:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 3, out ret);
                        break;
                    // (U)Int32
                    case DataTypes.Integer32:
                    case DataTypes.Unsigned32:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 4, out ret);
                        break;
                    // (U)Int40
                    case DataTypes.Integer40:
                    case DataTypes.Unsigned40:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 5, out ret);
                        break;
                    // (U)Int48
                    case DataTypes.Integer48:
                    case DataTypes.Unsigned48:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 6, out ret);
                        break;
                    // (U)Int56
                    case DataTypes.Integer56:
                    case DataTypes.Unsigned56:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 7, out ret);
                        break;
                    // Int64
                    case DataTypes.Integer64:
                        success = ByteParsing.NumberBytesParser.TryParseIntegerBytes(value, 8, out ret);
                        break;
                    // UInt64
                    case DataTypes.Unsigned64:
                        // Unsigned64 goes through TryParseUInt64Bytes while Integer64 uses the
                        // generic integer parser with width 8.
                        success = ByteParsing.NumberBytesParser.TryParseUInt64Bytes(value, 8, out ret);
                        break;
                    // real32
                    case DataTypes.Real32:
                        float f;
                        success = float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f);
                        // A failed parse still yields four zero bytes, so the record keeps its
                        // width, but success is false and a warning is logged.
                        ret = success ? BitConverter.GetBytes(f) : new byte[4];
                        //According to 'CiA 301 (Version 4.1.0)' Page 33 implies that every data field must stored in LSB before Network
                        Array.Reverse(ret);
                        break;
                    case DataTypes.Real64:
                        double d;
                        success = Double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d);
                        // Same pattern as Real32 with eight bytes; Array.Reverse below turns
                        // BitConverter's machine-order result into the reversed byte order.
                        ret = success ? BitConverter.GetBytes(d) : new byte[8];
                        //According to 'CiA 301 (Version 4.1.0)' Page 33 implies that every data field must stored in LSB before Network
                        Array.Reverse(ret);
                        break;
                    // Visible string
                    case DataTypes.VisibleString:
                        // ASCII encoding gives one byte per character; a null value throws here
                        // and ends in the catch block with an empty array.
                        ret = System.Text.Encoding.ASCII.GetBytes(value);
                        success = true;
                        break;
                    // Unicode string
                    case DataTypes.UnicodeString:
                        ret = System.Text.Encoding.Unicode.GetBytes(value);
                        success = true;
                        break;
                    // Octet string
                    case DataTypes.OctetString:
                    case DataTypes.Domain:
                        // Two hex characters per byte, e.g. "0A1B" gives {0x0A, 0x1B}; with an odd
                        // length the last character is dropped by the integer division, and
                        // non-hex characters make byte.Parse throw into the catch block.
                        ret = new byte[value.Length / 2];
                        for (int i = 0; i < ret.Length; i++)
                        {
                            ret[i] = byte.Parse(value.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        success = true;
                        break;
                    // TimeOfDay / TimeDifference
                    case DataTypes.TimeOfDay:
                    case DataTypes.TimeDifference:
                        string s = value;
                        // Left-pads with zeros to at least 12 hex characters, so "1F" becomes
                        // "00000000001F" and yields six bytes; longer inputs are not truncated and
                        // yield more than six bytes.
                        while (s.Length < 12)
                        {
                            s = "0" + s;
                        }
                        ret = new byte[s.Length / 2];
                        for (int i = 0; i < ret.Length; i++)
                        {
                            ret[i] = byte.Parse(s.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        success = true;
                        break;
                    default:
                        // This throw happens inside the try, so an unsupported type is caught
                        // below and ends as an empty array plus the data-type warning rather than
                        // escaping the method.
                        throw new Exception("The data type " + o.DataType + " is not supported for " + o.ParameterName + "");
                }
            }
            catch (Exception)
            {
                // Any exception from parsing or from the default case lands here; callers then
                // append a zero-length data block for the object.
                ret = new byte[] { };
                success = false;
            }
            if (!success)
            {
                // The warning names the object, its data type and the value actually parsed
                // (possibly the default), and passes no source object to the logger.
                IxnedexLogger.AddWarning(
                    String.Format(Localization.Main.GsdmlExport_WarnDataType, o.ParameterName, o.DataType, value), null);
            }
            return ret;
        }

        /// <summary>
        /// Exception type for configuration errors that stop the export; the checks and
        /// AddOtherDevices throw it with a localized message, and MessageData optionally carries
        /// the device concerned.
        /// </summary>
        public class MessageBoxException : Exception
        {
            internal MessageBoxException(string message, object data = null)
                : base(message)
            {
                MessageData = data;
            }

            /// <summary>
            /// Set to the offending device object by the throws in AddOtherDevices; the identifier
            /// and heartbeat checks leave it null.
            /// </summary>
            public object MessageData;
        }

        /// <summary>
        /// An object counts as set only when it has a non-empty value, is writable (not Const, Ro
        /// or Wo) and its value text differs from its default text.
        /// </summary>
        private static bool ParameterIsSet(IObjectEntity o)
        {
            if (string.IsNullOrEmpty(o.ParameterValue))         return false;
            if (o.AccessType == AccessTypes.Const ||
                o.AccessType == AccessTypes.Ro ||
                o.AccessType == AccessTypes.Wo)  return false;
            // The comparison is on strings, so equal numbers written differently count as set,
            // e.g. ParameterValue "0x10" against DefaultValue "16" returns true.
            if (o.ParameterValue.Equals(o.DefaultValue))        return false;
            return true;
        }

        /// <summary>
        /// Lazily yields the objects whose configured values are appended to the device's first
        /// parameter record; the iterator runs when the caller enumerates it, once per device.
        /// </summary>
        private static IEnumerable<IObjectEntity> RelevantObjects(IDevice dev)
        {
            foreach (IObjectEntity e in dev.AllObjects)
            {
                var id = e.ObjectIndex;
                // Index filter: the single indices listed, the 0x1200..0x12FF block, the
                // 0x1FA0..0x1FFF block and everything from 0x2000 upward; all other indices are
                // never exported this way.
                if ((id >= 0x2000) || // Manufacturer-specific segment
                    (id == 0x1005) ||
                    (id == 0x1012) ||
                    (id == 0x1015) ||
                    (id == 0x1028) ||
                    (id == 0x1029) ||
                    (id >= 0x1200 && id <= 0x12ff) || // SDO's
                    (id >= 0x1fa0 && id <= 0x1fff))
                {
                    // For objects with sub-objects only the sub-objects are tested and yielded,
                    // never the parent entry itself.
                    if (e.HasSubObjects)
                    {
                        foreach (IObjectEntity x in e.SubObjects)
                        {
                            if (ParameterIsSet(x))
                            {
                                yield return x;
                            }
                        }
                    }
                    else
                    {
                        if (ParameterIsSet(e))
                        {
                            yield return e;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates COB-ID usage across all devices and the manager, throwing MessageBoxException
        /// for the first category of conflict found; errors about zero IDs are logged per device
        /// before the final zero check throws.
        /// </summary>
        private void CheckIdentifiers()
        {
            // idents_nmt accumulates every COB-ID seen so far and is the set all collision tests
            // consult; idents_sdo collects the transmit PDO IDs, and idents_sync and idents_time
            // collect SYNC and TIME IDs for the producer and overlap checks.
            HashSet<uint> idents_nmt = new HashSet<uint>();
            HashSet<uint> idents_sdo = new HashSet<uint>();
            HashSet<uint> idents_sync = new HashSet<uint>();
            HashSet<uint> idents_time = new HashSet<uint>();
            bool pdo_error = false;
            bool sync_error = false;
            int sync_producer = 0;
            bool time_error = false;
            int time_producer = 0;
            bool emcy_error = false;
            bool guard_error = false;
            bool nmt_error = false;

            // The manager's parameters are read from the module with this fixed ID;
            // SingleOrDefault throws if the profile contains that ID more than once.
            ModuleItemT module_mgr = mDestProfile.ProfileBody.ApplicationProcess.ModuleList.SingleOrDefault(s => s.ID == "DAP1.Module.IDENTIFIER.1");
            var mgr = new CanOpenManagerParameter(module_mgr.VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], modeCANopenPN2);

            foreach (var device in mCanopenDevices)
            {
                // A device using the manager's node ID is rejected immediately, before any PDO
                // checks run.
                if (device.NodeId == mgr.NodeId)
                {
                    var ms = String.Format(Localization.Main.exportError_ManagerNodeID);
                    throw new MessageBoxException(ms);
                }
                int idx = 0;
                // idx pairs the n-th transmit communication parameter with the n-th Tx mapping; a
                // parameter without a matching mapping, or whose mapping has no mapped objects, is
                // skipped.
                foreach (var pdo in device.PdoConfiguration.TransmitPdoCommunicationParameters)
                {
                    // hasContent already includes pdo.Enabled, so the inner checks only act on
                    // enabled PDOs that actually map data.
                    var hasContent = pdo.Enabled && 
                        (idx < device.PdoConfiguration.TxPdoMapping.Count()) && 
                        device.PdoConfiguration.TxPdoMapping.ElementAt(idx).MappedObjects.Any();
                    if (pdo.Enabled)
                        {
                            if (hasContent)
                            {
                                var id = pdo.ParseCommunicationObjectId(device.NodeId);
                                // Two transmit PDOs with the same COB-ID flag both a PDO error and
                                // nmt_error; nmt_error skips the later collision passes since the
                                // PDO error throws anyway.
                                if (idents_sdo.Contains(id))
                                {
                                    pdo_error = true;
                                    nmt_error = true;
                                }
                                else
                                {
                                    idents_sdo.Add(id);
                                }
                                idents_nmt.Add(id);
                                if (id == 0x0)
                                {
                                    IxnedexLogger.AddError(String.Format("PDO-ID of node '{0}' can not be 0", device.NodeId), null);
                                }
                            }
                        }
                        ++idx;
                }
                idx = 0;
                // Receive PDO IDs go into idents_nmt without a duplicate check among themselves,
                // so they only matter for collisions with the EMCY, guarding, SYNC, TIME, zero and
                // range checks that follow.
                foreach (var pdo in device.PdoConfiguration.ReceivePdoCommunicationParameters)
                {
                    var hasContent = pdo.Enabled && 
                        (idx < device.PdoConfiguration.RxPdoMapping.Count()) && 
                        device.PdoConfiguration.RxPdoMapping.ElementAt(idx).MappedObjects.Any();
                    if (pdo.Enabled)
                        {
                            if (hasContent)
                            {
                                var id = pdo.ParseCommunicationObjectId(device.NodeId);
                                idents_nmt.Add(id);
                                if (id == 0x0)
                                {
                                    IxnedexLogger.AddError(String.Format("PDO-ID of node '{0}' can not be 0", device.NodeId), null);
                                }
                            }
                        }
                    ++idx;
                }
            }
            // This pass runs only when no conflict was found so far; the first collision sets its
            // error flag and leaves the loop.
            if (!nmt_error)
            {
                foreach (var device in mCanopenDevices)
                {
                    if (device.EmergencyParameter.ProducesEmcy)
                    {
                        // EMCY IDs are compared against everything collected so far, including PDO
                        // IDs and earlier devices' EMCY and guarding IDs.
                        var id = device.EmergencyParameter.ParseCobId();
                        if (idents_nmt.Contains(id))
                        {
                            emcy_error = true;
                            nmt_error = true;
                            break;
                        }
                        idents_nmt.Add(id);
                        if (id == 0x0)
                        {
                            IxnedexLogger.AddError(String.Format("EMCY-ID of node '{0}' can not be 0", device.NodeId), null);
                        }
                    }
                    // The +1 and -1 cancel, so the guarding ID is the node ID plus 0x700, e.g.
                    // node 5 gives 0x705; this is checked for every device whether or not it
                    // produces EMCY.
                    var guardid = device.NodeId + (0x700u + 1) - 1;
                    if (idents_nmt.Contains(guardid))
                    {
                        guard_error = true;
                        nmt_error = true;
                        break;
                    }
                    idents_nmt.Add(guardid);
                    if (guardid == 0x0)
                    {
                        IxnedexLogger.AddError(String.Format("NMT guarding ID of node '{0}' can not be 0", device.NodeId), null);
                    }
                }
            }
            // The manager's own guarding ID, node ID plus 0x700, must not collide with any device
            // ID collected above.
            if (!nmt_error)
            {
                var guardid = mgr.NodeId + (0x700u + 1) - 1;
                if (idents_nmt.Contains(guardid))
                {
                    guard_error = true;
                    nmt_error = true;
                }
                else
                {
                    idents_nmt.Add(guardid);
                }
            }
            // SYNC and TIME IDs are compared against idents_nmt but added only to their own sets
            // here, so several devices may share one SYNC or TIME ID without error.
            if (!nmt_error)
            {
                foreach (var device in mCanopenDevices)
                {
                    if (device.SyncParameter.HasSyncParameter)
                    {
                        if (device.SyncParameter.GeneratesSyncMessage)
                        {
                            ++sync_producer;
                        }
                        // CobId is taken as stored, without the node-ID parsing applied to PDO and
                        // EMCY IDs.
                        uint sync_id = device.SyncParameter.CobId;
                        if (idents_nmt.Contains(sync_id))
                        {
                            sync_error = true;
                            nmt_error = true;
                            break;
                        }
                        idents_sync.Add(sync_id);
                    }
                    if (device.TimeStampParameter.HasTimeStamp)
                    {
                        if (device.TimeStampParameter.ProducesTimeStamp)
                        {
                            ++time_producer;
                        }
                        uint time_id = device.TimeStampParameter.CobId;
                        if (idents_nmt.Contains(time_id))
                        {
                            time_error = true;
                            nmt_error = true;
                            break;
                        }
                        idents_time.Add(time_id);
                    }
                }
            }
            // Runs even after an earlier conflict: a non-zero manager cycle period counts the
            // manager as a SYNC producer and puts ID 0x80 into the SYNC set.
            if (mgr.CommunicationCyclePeriod != 0)
            {
                ++sync_producer;
                uint sync_id = 0x80;
                if (idents_nmt.Contains(sync_id))
                {
                    sync_error = true;
                }
                idents_sync.Add(sync_id);
            }
            // Conflicts are reported in a fixed order (PDO, EMCY, SYNC, TIME, producer counts,
            // SYNC/TIME overlap, guarding), so only the first applicable message reaches the user.
            if (pdo_error)
            {
                var ms = String.Format(Localization.Main.exportError_Improper_PDOIdentifiers);
                throw new MessageBoxException(ms);
            }
            if (emcy_error)
            {
                var ms = String.Format(Localization.Main.exportError_Improper_EmcyIdentifiers);
                throw new MessageBoxException(ms);
            }
            if (sync_error)
            {
                var ms = String.Format(Localization.Main.exportError_Improper_SyncIdentifiers);
                throw new MessageBoxException(ms);
            }
            if (time_error)
            {
                var ms = String.Format(Localization.Main.exportError_Improper_TimeIdentifiers);
                throw new MessageBoxException(ms);
            }
            // Counts from the devices and the manager add up, e.g. one device generating SYNC plus
            // a manager with a non-zero cycle period gives 2 and throws.
            if (sync_producer > 1)
            {
                var ms = String.Format(Localization.Main.exportError_MultipleSyncProducers);
                throw new MessageBoxException(ms);
            }
            if (time_producer > 1)
            {
                var ms = String.Format(Localization.Main.exportError_MultipleTimeProducers);
                throw new MessageBoxException(ms);
            }
            // A SYNC ID also used as a TIME ID is rejected, even when each ID on its own passed
            // the collision checks.
            if (idents_sync.Intersect(idents_time).Any())
            {
                var ms = String.Format(Localization.Main.exportError_SameSyncTime);
                throw new MessageBoxException(ms);
            }
            if (guard_error)
            {
                var ms = String.Format(Localization.Main.exportError_Improper_NMTIdentifiers);
                throw new MessageBoxException(ms);
            }
            {
                // Only now are SYNC and TIME IDs merged into idents_nmt, so the zero check and the
                // reserved-range checks below also cover them.
                foreach (var device in mCanopenDevices)
                {
                    if (device.SyncParameter.HasSyncParameter)
                    {
                        idents_nmt.Add(device.SyncParameter.CobId);
                        if (device.SyncParameter.CobId == 0x0)
                        {
                            IxnedexLogger.AddError(String.Format("SYNC-ID of node '{0}' can not be 0", device.NodeId), null);
                        }
                    }
                }
            }
            {
                foreach (var device in mCanopenDevices)
                {
                    if (device.TimeStampParameter.HasTimeStamp)
                    {
                        idents_nmt.Add(device.TimeStampParameter.CobId);
                        if (device.TimeStampParameter.CobId == 0x0)
                        {
                            IxnedexLogger.AddError(String.Format("TIME-ID of node '{0}' can not be 0", device.NodeId), null);
                        }
                    }
                }
            }
            // Any zero ID from any source (PDO, EMCY, guarding, SYNC or TIME) ends the export
            // here, after each source has logged which node is affected.
            if (idents_nmt.Contains(0x0))
            {
                var ms = String.Format(Localization.Main.exportError_Improper_NMT0Identifier);
                throw new MessageBoxException(ms);
            }
            {
                uint id;
                // IDs 0x581..0x5FF and 0x601..0x67F are rejected with the messages for the SDO Tx
                // and SDO Rx identifiers respectively; the first hit throws.
                for (id = 0x581; id <= 0x5FF; ++id)
                {
                    if (idents_nmt.Contains(id))
                    {
                        var ms = String.Format(Localization.Main.exportError_Improper_SDOTxIdentifier);
                        throw new MessageBoxException(ms);
                    }
                }
                for (id = 0x601; id <= 0x67F; ++id)
                {
                    if (idents_nmt.Contains(id))
                    {
                        var ms = String.Format(Localization.Main.exportError_Improper_SDORxIdentifier);
                        throw new MessageBoxException(ms);
                    }
                }
            }
        }

        /// <summary>
        /// Compares heartbeat and guarding settings of the devices with the manager's, logging
        /// recommendations and errors and setting hasRecommendations; the only hard stop is a
        /// device that uses guarding and heartbeat together.
        /// </summary>
        private void CheckHeartbeat()
        {
            ModuleItemT module_mgr = mDestProfile.ProfileBody.ApplicationProcess.ModuleList.SingleOrDefault(s => s.ID == "DAP1.Module.IDENTIFIER.1");
            var mgr = new CanOpenManagerParameter(module_mgr.VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], modeCANopenPN2);

            bool manager_monitors_at_least_one_device = false;
            bool one_device_is_monitored_by_manager = false;
            bool one_device_uses_heartbeat = false;
            foreach (var device in mCanopenDevices)
            {
                // Heartbeat production counts as set only when available and with a non-zero time.
                var producerheartbeat_set =device.MonitoringParameter.ProducerHeartbeat.Available && (device.MonitoringParameter.ProducerHeartbeat.HeartbeatTime != 0);
                // Consumer heartbeat is judged by the first consumer entry alone; later entries in
                // the list are ignored by every check in this method.
                var consumerheartbeat_set = device.MonitoringParameter.ConsumerHeartbeat.Available && device.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault() != null && device.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault().HeartbeatTime != 0;
                // A device that produces heartbeat but consumes none is counted as monitored by
                // the manager; a device that consumes heartbeat is counted as monitoring the
                // manager.
                manager_monitors_at_least_one_device |= (producerheartbeat_set && !consumerheartbeat_set);
                one_device_is_monitored_by_manager |= consumerheartbeat_set;
                one_device_uses_heartbeat |= producerheartbeat_set || consumerheartbeat_set;
            }
            // When the manager has a heartbeat time configured but no device uses heartbeat at
            // all, an information entry is logged.
            if (!one_device_uses_heartbeat)
            {
                if (mgr.ProducerHeartbeatTime != 0 || mgr.ConsumerHeartbeatTime != 0)
                {
                    hasRecommendations = true;
                    IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_no_heartbeat_slave), null);
                }
            }
            // Devices that only produce heartbeat need a non-zero manager consumer time to be
            // supervised; otherwise a recommendation is logged.
            if (manager_monitors_at_least_one_device &&
                    mgr.ConsumerHeartbeatTime == 0)
            {
                hasRecommendations = true;
                IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_manager_consumer_non_zero), null);
            }
            // Devices that consume heartbeat need the manager to produce one; a zero manager
            // producer time logs a recommendation.
            if (one_device_is_monitored_by_manager &&
                mgr.ProducerHeartbeatTime == 0)
            {
                hasRecommendations = true;
                IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_manager_producer_non_zero), null);
            }
            foreach (var device in mCanopenDevices)
            {
                // Guarding counts as set only when available and both guard time and life time
                // factor are non-zero.
                var guarding_set = device.MonitoringParameter.Guarding.Available && (device.MonitoringParameter.Guarding.GuardTime != 0) && (device.MonitoringParameter.Guarding.LifeTimeFactor != 0);
                var producerheartbeat_set = device.MonitoringParameter.ProducerHeartbeat.Available && (device.MonitoringParameter.ProducerHeartbeat.HeartbeatTime != 0);
                var consumerheartbeat_set = device.MonitoringParameter.ConsumerHeartbeat.Available && device.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault() != null && device.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault().HeartbeatTime != 0;

                // Guarding combined with either heartbeat direction on one device stops the export
                // with that device's name and node ID.
                if (guarding_set && (producerheartbeat_set || consumerheartbeat_set))
                {
                    var ms = String.Format(Localization.Main.exportWarn_heartbeat_guarding_not_together,
                                device.Device.Name, device.NodeId);
                    throw new MessageBoxException(ms);
                }

                // With a delta of 1 the producer time times (1 + delta) is double the producer
                // time; e.g. producer 100 and consumer 150 gives a warning (200 > 150), consumer
                // 250 gives nothing and consumer 80 gives an error.
                const double max_jitter_delta = 1;

                // The manager's producer time is compared with the device's consumer time: above
                // it is an error, above half of it a warning.
                if (mgr.ProducerHeartbeatTime != 0 && consumerheartbeat_set)
                {
                    UInt16 slave_consumer_time = device.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault().HeartbeatTime;
                    if (mgr.ProducerHeartbeatTime > slave_consumer_time)
                    {
                        hasRecommendations = true;
                        IxnedexLogger.AddError(String.Format(Localization.Main.exportWarn_manager_producer_not_lower_slave_consumer), device.Device);
                    }
                    else if ((mgr.ProducerHeartbeatTime * (1d + max_jitter_delta)) > slave_consumer_time)
                    {
                        hasRecommendations = true;
                        IxnedexLogger.AddWarning(String.Format(Localization.Main.exportWarn_manager_producer_lower_slave_consumer_inc), device.Device);
                    }
                }

                // A device's own producer time is checked against its own consumer time when it
                // has one, otherwise against the manager's consumer time.
                if (producerheartbeat_set)
                {
                    UInt16 slave_producer_time = device.MonitoringParameter.ProducerHeartbeat.HeartbeatTime;

                    if (consumerheartbeat_set)
                    {
                        UInt16 slave_consumer_time = device.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault().HeartbeatTime;
                        if (slave_producer_time > slave_consumer_time)
                        {
                            hasRecommendations = true;
                            IxnedexLogger.AddError(String.Format(Localization.Main.exportWarn_slave_producer_not_lower_consumer), device.Device);
                        }
                        else if ((slave_producer_time * (1d + max_jitter_delta)) > slave_consumer_time)
                        {
                            hasRecommendations = true;
                            IxnedexLogger.AddWarning(String.Format(Localization.Main.exportWarn_slave_producer_lower_consumer_inc), device.Device);
                        }
                    }
                    else if (mgr.ConsumerHeartbeatTime != 0)
                    {
                        // Same rule against the manager's consumer time, e.g. slave producer 300
                        // and manager consumer 500 logs a warning because 600 > 500.
                        if(slave_producer_time > mgr.ConsumerHeartbeatTime)
                        {
                            hasRecommendations = true;
                            IxnedexLogger.AddError(String.Format(Localization.Main.exportWarn_slave_producer_not_lower_manager_consumer), device.Device);
                        }
                        else if (slave_producer_time * (1d + max_jitter_delta) > mgr.ConsumerHeartbeatTime)
                        {
                            hasRecommendations = true;
                            IxnedexLogger.AddWarning(String.Format(Localization.Main.exportWarn_slave_producer_lower_manager_consumer_inc), device.Device);
                        }
                    }
                }

                // This recommendation is triggered by heartbeat production merely being available,
                // regardless of its configured time.
                if (guarding_set && device.MonitoringParameter.ProducerHeartbeat.Available)
                {
                    hasRecommendations = true;
                    IxnedexLogger.AddInformation(string.Format(Localization.Main.exportWarn_prefer_heartbeat_over_guarding), device.Device);
                }
            }
        }

        /// <summary>
        /// Returns the frame's bit count divided by the second argument; callers pass the frame
        /// period in seconds, so the result is bits per second, and checkBusload converts the sums
        /// to a percentage of the bitrate. With rtrBit set the count is 67; otherwise it is 47 plus
        /// 8 per data byte.
        /// </summary>
        private static double getTelegramtimeInUs(double baudRate, bool rtrBit, int userDataLength)
        {
            return (rtrBit ? 67 : 47 + 8 * userDataLength) / baudRate;
        }

        /// <summary>
        /// Estimates the CAN bus load in percent from SYNC, synchronous PDOs, event-timer PDOs,
        /// guarding and heartbeat traffic. It is static so it can be called without an export
        /// instance; with bLogger false it only computes the value and leaves the flag untouched.
        /// </summary>
        public static double checkBusload(bool bLogger, ISO15745Profile destProfile, IEnumerable<DeviceParameter> canopenDevices, bool bModeCANopenPN2, ref bool bHasExportRecommendations)
        {
            double busload_sync = 0;
            double busload_pdo_sync = 0;
            double busload_guard = 0;
            double busload_producer = 0;
            double busload_event_timer = 0;
            double sync_time = 0;

            // Same manager lookup as in the checks; a duplicate module ID makes SingleOrDefault
            // throw.
            ModuleItemT module_mgr = destProfile.ProfileBody.ApplicationProcess.ModuleList.SingleOrDefault(s => s.ID == "DAP1.Module.IDENTIFIER.1");
            var mgr = new CanOpenManagerParameter(module_mgr.VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], bModeCANopenPN2);

            // The manager cycle period is divided by 1e6 to get seconds, e.g. 1000 gives 0.001 s
            // and a SYNC contribution of 47 / 0.001 = 47000 bits per second.
            if (mgr.CommunicationCyclePeriod != 0)
            {
                sync_time = mgr.CommunicationCyclePeriod / 1e6;
                busload_sync += getTelegramtimeInUs(mgr.CommunicationCyclePeriod / 1e6, false, 0);
            }
            if (mgr.ProducerHeartbeatTime != 0)
            {
                // Heartbeat time divided by 1000 gives the period in seconds; one data byte per
                // heartbeat frame.
                busload_producer += getTelegramtimeInUs(mgr.ProducerHeartbeatTime / 1000.0, false, 1);
            }
            foreach (var device in canopenDevices)
            {
                // Each device generating SYNC adds its own SYNC traffic and replaces sync_time, so
                // synchronous PDOs of this and later devices use the last SYNC period set so far.
                if (device.SyncParameter.HasSyncParameter)
                {
                    if (device.SyncParameter.GeneratesSyncMessage)
                    {
                        if (device.SyncParameter.GeneratesSyncMessage)
                        {
                            if (device.SyncParameter.CommunicationCyclePeriod != 0)
                            {
                                sync_time = device.SyncParameter.CommunicationCyclePeriod / 1e6;
                                busload_sync += getTelegramtimeInUs(device.SyncParameter.CommunicationCyclePeriod / 1e6, false, 0);
                            }
                        }
                    }
                }
                // Transmit PDOs are paired with Tx mappings by position, as in CheckIdentifiers;
                // payload is the sum of mapped object sizes in bits, converted to whole bytes by
                // integer division.
                var objlist_tx = device.PdoConfiguration.TxPdoMapping;
                var mapping_tx_count = objlist_tx.Count();
                int pdoCnt = 0;
                foreach (var pdo in device.PdoConfiguration.TransmitPdoCommunicationParameters)
                {
                    if (pdo.Enabled)
                    {
                        var hasContent = pdo.Enabled && (pdoCnt < mapping_tx_count) && objlist_tx.ElementAt(pdoCnt).MappedObjects.Any();
                        if (hasContent && pdo.HasTransmissionType)
                        {
                            int payload = 0;
                            foreach (var o in objlist_tx.ElementAt(pdoCnt).MappedObjects)
                            {
                                payload += ObjectSize.GetBits(o.DataType);
                            }
                            var cobid = pdo.ParseCommunicationObjectId(device.NodeId);
                            // The bit tested is 0x10000000 of the parsed COB-ID; when it is set
                            // getTelegramtimeInUs uses its fixed count of 67.
                            var rtrBit = (cobid & 0x10000000) != 0;
                            // Transmission types 1..240 send once every that many SYNC periods,
                            // e.g. type 4 with a 1 ms SYNC gives a 4 ms period; this branch needs
                            // a known SYNC period.
                            if (sync_time != 0 && pdo.TransmissionType > 0 && pdo.TransmissionType <= 240)
                            {
                                busload_pdo_sync += getTelegramtimeInUs(sync_time * pdo.TransmissionType, rtrBit, payload / 8);
                            }
                            else if (pdo.EventTimer != 0 && pdo.TransmissionType >= 254 && pdo.TransmissionType <= 255)
                            {
                                // Event timers apply here only for transmit types 254 and 255; the
                                // timer is divided by 1000 to get seconds.
                                busload_event_timer += getTelegramtimeInUs(pdo.EventTimer / 1000.0, rtrBit, payload / 8);
                            }
                        }
                    }
                    ++pdoCnt;
                }
                pdoCnt = 0;
                // The same variables are reused for the receive side, now holding the Rx mappings.
                objlist_tx = device.PdoConfiguration.RxPdoMapping;
                mapping_tx_count = objlist_tx.Count();
                foreach (var pdo in device.PdoConfiguration.ReceivePdoCommunicationParameters)
                {
                    if (pdo.Enabled)
                    {
                        var hasContent = pdo.Enabled && (pdoCnt < mapping_tx_count) && objlist_tx.ElementAt(pdoCnt).MappedObjects.Any();
                        if (hasContent && pdo.HasTransmissionType)
                        {
                            int payload = 0;
                            foreach (var o in objlist_tx.ElementAt(pdoCnt).MappedObjects)
                            {
                                payload += ObjectSize.GetBits(o.DataType);
                            }
                            var cobid = pdo.ParseCommunicationObjectId(device.NodeId);
                            var rtrBit = (cobid & 0x10000000) != 0;
                            if (sync_time != 0 && pdo.TransmissionType > 0 && pdo.TransmissionType <= 240)
                            {
                                busload_pdo_sync += getTelegramtimeInUs(sync_time * pdo.TransmissionType, rtrBit, payload / 8);
                            }
                            else if (pdo.EventTimer != 0)
                            {
                                // Unlike the transmit side, a receive PDO counts its event timer
                                // for any transmission type not handled by the SYNC branch.
                                busload_event_timer += getTelegramtimeInUs(pdo.EventTimer / 1000.0, rtrBit, payload / 8);
                            }
                        }
                    }
                    ++pdoCnt;
                }
                if (device.MonitoringParameter.Guarding.Available && device.MonitoringParameter.Guarding.GuardTime != 0 && device.MonitoringParameter.Guarding.LifeTimeFactor != 0)
                {
                    // The guarding period is guard time times life time factor, divided by 1000
                    // for seconds, with one data byte per frame.
                    busload_guard += getTelegramtimeInUs(device.MonitoringParameter.Guarding.GuardTime * device.MonitoringParameter.Guarding.LifeTimeFactor / 1000.0, false, 1);
                }
                if (device.MonitoringParameter.ProducerHeartbeat.Available && device.MonitoringParameter.ProducerHeartbeat.HeartbeatTime != 0)
                {
                    busload_producer += getTelegramtimeInUs(device.MonitoringParameter.ProducerHeartbeat.HeartbeatTime / 1000.0, false, 1);
                }
            }

            // Each category sum in bits per second is divided by the bitrate and scaled to
            // percent, then rounded to a whole number before summing, e.g. 47000 bits per second
            // at 500000 Hz gives 9.4, rounded to 9.
            double baudRate = mgr.BitrateHz;
            busload_sync = Math.Round((busload_sync / baudRate) * 100, MidpointRounding.AwayFromZero);
            busload_pdo_sync = Math.Round((busload_pdo_sync / baudRate) * 100, MidpointRounding.AwayFromZero);
            busload_guard = Math.Round((busload_guard / baudRate) * 100, MidpointRounding.AwayFromZero);
            busload_producer = Math.Round((busload_producer / baudRate) * 100, MidpointRounding.AwayFromZero);
            busload_event_timer = Math.Round((busload_event_timer / baudRate) * 100, MidpointRounding.AwayFromZero);

            double busload = 0;
            busload += busload_sync;
            busload += busload_pdo_sync;
            busload += busload_guard;
            busload += busload_producer;
            busload += busload_event_timer;

            // Because categories are already whole numbers, "> 0.5" means at least 1 percent;
            // these detail lines appear only when the total reaches 1 percent.
            if (bLogger && busload >= 1)
            {
                if (busload_sync > 0.5)
                {
                    IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_info_busload_sync, busload_sync), null);
                }
                if (busload_pdo_sync > 0.5)
                {
                    IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_info_busload_pdo_sync, busload_pdo_sync), null);
                }
                if (busload_guard > 0.5)
                {
                    IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_info_busload_guard, busload_guard), null);
                }
                if (busload_producer > 0.5)
                {
                    IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_info_busload_heartbeat, busload_producer), null);
                }
                if (busload_event_timer > 0.5)
                {
                    IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_info_busload_event_timer, busload_event_timer), null);
                }
            }

            // At least 90 percent logs an error, above 50 percent a warning, and both set the
            // recommendation flag; 1 to 50 percent only logs the total.
            if (bLogger && busload >= 90.0f)
            {
                bHasExportRecommendations = true;
                IxnedexLogger.AddError(String.Format(Localization.Main.exportWarn_bus_overload, busload), null);
                IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_busload_recommend), null);
            }
            else if (bLogger && busload > 50.0f)
            {
                bHasExportRecommendations = true;
                IxnedexLogger.AddWarning(String.Format(Localization.Main.exportWarn_warn_busload50, busload), null);
                IxnedexLogger.AddInformation(String.Format(Localization.Main.exportWarn_busload_recommend), null);
            }
            else if (bLogger && busload >= 1)
            {
                IxnedexLogger.AddInformation(String.Format(Localization.Main.exportInfo_busload, busload), null);
            }

            // The total is the sum of the rounded category values, so it can differ from rounding
            // the exact total.
            return busload;
        }

        #endregion

        #region Implementation

        /// <summary>
        ///     Exports the file into the destination folder
        /// </summary>
        public void Export()
        {
            // The three checks run first so that any MessageBoxException aborts before the profile
            // is modified or anything is written.
            CheckIdentifiers();
            CheckHeartbeat();
            checkBusload(true, mDestProfile, mCanopenDevices, modeCANopenPN2, ref hasRecommendations);

            // Create module list
            var ms = new List<ModuleItemT>(ModuleList.Take(2));
            // The first two template modules are kept and one module per device is appended in
            // ascending node ID order; AddOtherDevices also registers texts and can throw for a
            // device.
            ms.AddRange(mCanopenDevices.OrderBy(s => s.Device.DeviceComissioning.NodeId).Select(s => AddOtherDevices(s)));
            ModuleList = ms.ToArray();

            // Device modules get fixed slots starting at 3 because slotCnt is incremented before
            // use, e.g. three devices occupy slots 3, 4 and 5; the first two usable-module
            // references are kept as they are.
            int slotCnt = 2;
            var mods = from s in ModuleList.Skip(2)
                       select new DeviceAccessPointItemTModuleItemRef { ModuleItemTarget = s.ID, FixedInSlots = (++slotCnt).ToString(), FixedInSlotsSpecified = true, ModuleItemTargetSpecified = true };
            var modlist = new List<DeviceAccessPointItemTModuleItemRef>(ProfileBody.ApplicationProcess.DeviceAccessPointList[0].UseableModules.Take(2));
            modlist.AddRange(mods);
            ProfileBody.ApplicationProcess.DeviceAccessPointList[0].UseableModules = modlist.ToArray();

            // Create new ExternalTextList
            MakeExternalTextList();

            // Saving has to follow MakeExternalTextList, because texts registered during module
            // building are only added to the profile there.
            mDestProfile.SaveToFile(mDestFileName);

            // The saved file is rewritten by XmlDocumentFixer using the pattern file and mode, so
            // the final file on disk is its output rather than the plain serialization.
            XmlDocumentTools.XmlDocumentFixer.ConvertFile(mDestFileName, mGsdmlPatternFile, modeCANopenPN2);

            // Copy image file
            const string extensionPng = ".png";
            // The image name comes from the first graphics entry; ".png" is appended for both
            // source and destination.
            var imageFileName = mDestProfile.ProfileBody.ApplicationProcess.GraphicsList[0].GraphicFile;
            var destImage = Path.GetDirectoryName(mDestFileName) + Path.DirectorySeparatorChar + imageFileName + extensionPng;
            if (!File.Exists(destImage))
            {
                var srcImage = Path.GetDirectoryName(mGsdmlPatternFile) + Path.DirectorySeparatorChar + imageFileName + extensionPng;
                // An existing destination image is left as is; otherwise the image is copied from
                // the pattern file's directory, and File.Copy throws if it is not there.
                File.Copy(srcImage, destImage);
            }
        }

        private ProfileBodyT ProfileBody
        {
            get { return mDestProfile.ProfileBody; }
        }

        private ApplicationProcessT ApplicationProcess
        {
            get { return ProfileBody.ApplicationProcess; }
        }

        /// <summary>
        /// The setter replaces the whole module array on the working profile; Export uses it to
        /// install the rebuilt list.
        /// </summary>
        private ModuleItemT[] ModuleList
        {
            get { return ApplicationProcess.ModuleList;  }
            set { ApplicationProcess.ModuleList = value; }
        }

        private IEnumerable< ExternalTextT> ExternalTextList
        {
            get { return mDestProfile.ProfileBody.ApplicationProcess.ExternalTextList.PrimaryLanguage; }
        }

        private ExternalTextListT ExternalTextListT
        {
            get { return ApplicationProcess.ExternalTextList; }
        }

        private ExternalTextT[] ExternalTextListArray
        {
            get { return ExternalTextListT.PrimaryLanguage; }
            set { ExternalTextListT.PrimaryLanguage = value; }
        }

        /// <summary>
        /// Appends one text entry per collected dictionary pair to the existing primary language
        /// texts and removes duplicate text IDs.
        /// </summary>
        private void MakeExternalTextList()
        {
            IEnumerable<ExternalTextT> sumLanguage = ExternalTextList.Concat(mExternalTextDb.Select(s => new ExternalTextT { TextIdSpecified = true, ValueSpecified = true, TextId = s.Key, Value = s.Value }));
            // Distinct keeps the first entry per TextId, so a text ID already in the template
            // keeps its template value over the collected one.
            ExternalTextListArray = sumLanguage.Distinct(new ExternalTextComparer()).ToArray();
        }

        // Other Devices
        private ModuleItemT AddOtherDevices(DeviceParameter s)
        {
            // Builds the GSDML module for one device: module info, the subslot list, the virtual
            // submodules and their records, then renumbers subslots and enforces the subslot limit
            // and the monitoring requirement.
            ModuleItemT ret;
            int subSlotNumber;
            {
                // AddSubslotListTSubslotItem must run before AddSubslotListInModule, because the
                // latter reads the subslot list and prunes entries whose submodule carries no IO
                // data.
                ModuleItemT _new = new ModuleItemT { ID = CreateModuleId(s), IDSpecified = true, ModuleIdentNumber = CreateModuleIdentNumber(s), ModuleIdentNumberSpecified = true };
                ret = _new;
                AddModuleInfoEntry(ret, s);
                AddSubslotListTSubslotItem(ret, s);
                AddSubslotListInModule(ret, s);
                // After pruning, the device submodule's subslot takes the list length as number
                // and the others are renumbered from 1, e.g. two remaining PDO subslots give
                // numbers 3, 1 and 2.
                ret.SubslotList[0].SubslotNumber = (ushort) ret.SubslotList.Length;
                subSlotNumber = 1;
            }
            for (; subSlotNumber < ret.SubslotList.Length; subSlotNumber++)
            {
                ret.SubslotList[subSlotNumber].SubslotNumber = (ushort)subSlotNumber;
            }

            // The device submodule is fixed in that last subslot number instead of the "1" it was
            // created with.
            ret.VirtualSubmoduleList[0].FixedInSubslots = ret.SubslotList[0].SubslotNumber.ToString();

            // we mapped 2 pdo per slot, hence we could handle up to 16 slots (32 pdo) (1 slot is occupied by the nmt commands)
            if (ret.SubslotList.Length > 16)
            {
                throw new MessageBoxException(string.Format(Localization.Main.exportError_TooManyPDOs, s.Device.Name), s.Device);
            }
            // A device must have guarding or producer heartbeat configured; with neither, the
            // export stops for that device.
            bool guarding_unset = !s.MonitoringParameter.Guarding.Available || (s.MonitoringParameter.Guarding.GuardTime == 0) || (s.MonitoringParameter.Guarding.LifeTimeFactor == 0);
            bool producerheartbeat_unset = !s.MonitoringParameter.ProducerHeartbeat.Available || (s.MonitoringParameter.ProducerHeartbeat.HeartbeatTime == 0);

            if (guarding_unset)
            {
                if (producerheartbeat_unset)
                {
                    throw new MessageBoxException(String.Format(Localization.Main.exportError_NeitherHeartbeatNorGuarding, s.Device.Name, s.NodeId), s.Device);
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds the device submodule first, so it sits at index 0 of VirtualSubmoduleList, then
        /// the PDO submodules.
        /// </summary>
        private void AddSubslotListInModule(ModuleItemT destModule, DeviceParameter parameter)
        {
            var subslotList = new List<VirtualSubmoduleItemT>();
            AddVirtualSubmoduleItemInSlot(subslotList, parameter);
            // This step also prunes the module's subslot list, so it changes destModule as well as
            // the submodule list.
            AddSubsubslotListInSlotInSubslotList(subslotList, destModule, parameter);
            destModule.VirtualSubmoduleList = subslotList.ToArray();
            destModule.VirtualSubmoduleListSpecified = true;
        }

        /// <summary>
        /// Creates one submodule per subslot after subslot 0, pairing the n-th Rx and Tx mappings
        /// by sorted Id; submodules without input or output data are dropped together with their
        /// subslot.
        /// </summary>
        private void AddSubsubslotListInSlotInSubslotList(
            ICollection<VirtualSubmoduleItemT> destVirtualSubmoduleList,
            ModuleItemT destModule,
            DeviceParameter parameter)
        {
            // Create IOData object with pdo mapping
            var modules = destModule.SubslotList.OrderBy(s => s.SubslotNumber).Skip(1);

            // Sorting by Id makes the pairing independent of the mappings' stored order; a side
            // with fewer mappings yields null for the later submodules.
            var rxPdos = parameter.PdoConfiguration.RxPdoMapping.OrderBy(s => s.Id).ToList();
            var txPdos = parameter.PdoConfiguration.TxPdoMapping.OrderBy(s => s.Id).ToList();

            int num = 0;
            int submodcnt = 1;

            List<string> missingSubslotList = new List<string>();

            foreach (var sm in modules)
            {
                // num follows the subslot position while submodcnt counts only kept submodules, so
                // kept submodules get consecutive FixedInSubslots values starting at 1.
                var txpdo = num < txPdos.Count ? txPdos[num] : null;
                var rxpdo = num < rxPdos.Count ? rxPdos[num] : null;

                // Disabled or missing PDOs contribute a byte size of 0 to the ident number, e.g.
                // only an enabled 4-byte Rx gives pdoRx 4 and pdoTx 0.
                var submod_ident_addinfo = new VirtualSubmoduleItemT
                {
                    ID = CreateSubmoduleId(parameter, sm.TextId),
                    IDSpecified = true,
                    FixedInSubslots = submodcnt.ToString(),
                    FixedInSubslotsSpecified = true,

                    SubmoduleIdentNumber = CreateSubSubmoduleIdentNumber(parameter,
                 submodcnt, rxpdo != null && rxpdo.Enabled ? rxpdo.ByteSize : 0, txpdo != null && txpdo.Enabled ? txpdo.ByteSize : 0),
                    SubmoduleIdentNumberSpecified = true
                };

                var submod_ident = submod_ident_addinfo;

                if (modeCANopenPN2)
                {
                    submod_ident.MayIssueProcessAlarmSpecified  = true;
                    submod_ident.MayIssueProcessAlarm           = true;
                }

                AddSubmoduleInModule(submod_ident, rxpdo, txpdo);
                AddSubmoduleRecordDataItemInModuleSubmodule(submod_ident, parameter, rxpdo, txpdo);
                AddExternalTextInSubmodule(submod_ident, sm);

                // A submodule is kept only when at least one of its PDOs is enabled and maps
                // objects; otherwise its subslot text ID is remembered for removal.
                if (submod_ident.IOData.InputSpecified || submod_ident.IOData.OutputSpecified)
                {
                    destVirtualSubmoduleList.Add(submod_ident);
                    ++submodcnt;
                }
                else
                {
                    missingSubslotList.Add(sm.TextId);
                }
                ++num;
            }

            //remove all sub modules without input and/or output data:
            {
                // Removal matches by TextId and always keeps the entry numbered 0; subslot numbers
                // have not been rewritten yet, so 0 still identifies the device subslot.
                List<SubslotListTSubslotItem> nSubslotList = new List<SubslotListTSubslotItem>();
                foreach (var SubslotListTSubslotItem in destModule.SubslotList)
                {
                    //do not remove sub module[0] and only keep the sub modules that are not missing:
                    if ((SubslotListTSubslotItem.SubslotNumber == 0) || 
                (!missingSubslotList.Contains(SubslotListTSubslotItem.TextId)))
                    {
                        nSubslotList.Add(SubslotListTSubslotItem);
                    }
                }
                destModule.SubslotList = nSubslotList.ToArray();
            }
        }

        /// <summary>
        /// The result does not depend on x, so every PDO submodule's InfoText refers to the same
        /// text entry.
        /// </summary>
        private string GetSubslotListTSubslotItemNumber(SubslotListTSubslotItem x)
        {
            return "";
        }

        /// <summary>
        /// The submodule's name text ID is its own ID, registered in the text dictionary through
        /// ToXmlLanguage.
        /// </summary>
        private void AddExternalTextInSubmodule(VirtualSubmoduleItemT destSubmodule, SubslotListTSubslotItem sm)
        {
            var ci = new ModuleInfoT
            {
                Name         = new LocalizableTextParameterT { TextId = ToXmlLanguage(destSubmodule.ID), TextIdSpecified = true },
                NameSpecified = true,
                InfoText     = new LocalizableTextParameterT { TextId = ToXmlLanguage(GetSubslotListTSubslotItemNumber(sm)), TextIdSpecified = true },
                InfoTextSpecified = true
            };
            destSubmodule.ModuleInfo = ci;
            destSubmodule.ModuleInfoSpecified = true;
        }

        /// <summary>
        /// Fills a PDO submodule's records: record 0 holds the PDO parameters and a mapping size
        /// list, and record 1, when the manager configures PDOs, holds the object writes that
        /// configure the PDOs on the device.
        /// </summary>
        private void AddSubmoduleRecordDataItemInModuleSubmodule(VirtualSubmoduleItemT destSubmodule, DeviceParameter parameter, PdoMapping rxpdo, PdoMapping txpdo)
        {
            var recsL = new SubmoduleItemTRecordDataList
            {
                ParameterRecordDataItem          = DeviceProfileRecords.ParameterRecordFactory.CreateFixedParameterRecords(ToXmlLanguage),
                ParameterRecordDataItemSpecified = true
            };

            // Values assigned to the PdoParameter are written into record 0 of the freshly created
            // fixed records.
            var pdo = new PdoParameter(recsL.ParameterRecordDataItem[0]);
            pdo.GsdmlVersion = 1;

            // References at the listed byte offsets are hidden when their side has no enabled PDO:
            // offsets 1 and 5 for a missing Rx, offsets 6, 10, 11, 13 and 15 for a missing Tx.
            var pdoMode = new List<uint>();
            if (rxpdo == null || !rxpdo.Enabled)
            {
                pdoMode.Add(1);
                pdoMode.Add(5);
            }
            else
            {
                pdo.RxPdoCanId = rxpdo.PdoCommunicationParameter.ParseCommunicationObjectId(parameter.NodeId);
                pdo.RxTransmissionType = rxpdo.PdoCommunicationParameter.TransmissionType;
            }
            if (txpdo == null || !txpdo.Enabled)
            {
                pdoMode.Add(6);
                pdoMode.Add(10);
                pdoMode.Add(11);
                pdoMode.Add(13);
                pdoMode.Add(15);
            }
            else
            {
                pdo.TxPdoCanId = txpdo.PdoCommunicationParameter.ParseCommunicationObjectId(parameter.NodeId);
                pdo.TxTransmissionType = txpdo.PdoCommunicationParameter.TransmissionType;
                pdo.InhibitTime = txpdo.PdoCommunicationParameter.InhibitTime;
                pdo.EventTimer = txpdo.PdoCommunicationParameter.EventTimer;
                pdo.SyncStartValue = txpdo.PdoCommunicationParameter.SyncStart;
            }
            if (pdoMode.Count > 0)
            {
                foreach (var r in recsL.ParameterRecordDataItem[0].Ref)
                {
                    if (pdoMode.Contains(r.ByteOffset))
                    {
                        r.Visible = false;
                        r.VisibleSpecified = true;
                    }
                }
            }

            // Fill commands list
            var con = new ConstEntry(recsL.ParameterRecordDataItem[0].Const[0]);
            // Rx comes before Tx, and each enabled side appends one byte per mapped object holding
            // its size in bits, e.g. Unsigned16 and Unsigned8 give {16, 8}.
            foreach (var pm in new[] { rxpdo, txpdo })
            {
                if (pm != null && pm.Enabled)
                {
                    var valueList = new List<byte>();
                    foreach (var ob in pm.MappedObjects.ToArray())
                    {
                        // Sizes must be whole bytes; a bit-sized object stops the export with an
                        // ArgumentException naming the mapping and device.
                        var bits = ObjectSize.GetBits(ob);
                        if (bits % 8 != 0)
                        {
                            throw new ArgumentException(string.Format("The SubObject referenced by pdo mapping {0} for device {1} doesn't support the mapping to a GSDML file:{2}",
                                pm.ObjectId, parameter.Device.Name, Localization.Main.errorMessage_UnsupportedGranularity));
                        }
                        valueList.Add((byte)bits);
                    }
                    con.AppendData(valueList.ToArray());
                }
            }
            // The record length always matches the appended data, so it must be set after all
            // appends.
            recsL.ParameterRecordDataItem[0].Length = (uint)con.Data.Length;

            // The manager module is found with First, which throws if it is missing; its
            // ConfigurePdo setting decides whether record 1 is kept.
            var manager_parameter = new CanOpenManagerParameter(ModuleList.First(s => s.ID == "DAP1.Module.IDENTIFIER.1").VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], modeCANopenPN2);
            if (manager_parameter.ConfigurePdo)
            {
                var pdo2 = new ParameterRecordDataBase(recsL.ParameterRecordDataItem[1]);
                pdo2.GsdmlVersion = 1;
                var con1 = new ConstEntry(recsL.ParameterRecordDataItem[1].Const[0]);
                foreach (var pm in new[] { rxpdo, txpdo })
                {
                    // Read-only mappings are skipped entirely; writable but disabled mappings
                    // still get the first COB-ID write below.
                    if (pm != null && !pm.IsReadOnly)
                    {
                        var cob_id = pm.PdoCommunicationParameter.ParseCommunicationObjectId(parameter.NodeId);
                        // The communication object index is the mapping index minus 0x200, e.g.
                        // 0x1A00 gives 0x1800 and 0x1600 gives 0x1400.
                        var com_id16 = (ushort)(pm.ObjectId - 0x200);
                        var map_id16 = (ushort)(pm.ObjectId);
                        {
                            // The first write sends the COB-ID with bit 31 set, and the last write
                            // sends it again without it; per CiA 301, which the code cites,
                            // mapping entries can only be changed while that bit is set and the
                            // entry count is zero.
                            var bytedata = BitConverter.GetBytes(cob_id | 0x80000000);
                            //According to 'CiA 301 (Version 4.1.0)' Page 33 implies that every data field must stored in LSB before Network
                            Array.Reverse(bytedata);
                            con1.AppendObjectData(com_id16, 1, bytedata);
                        }

                        if (pm.Enabled)
                        {
                            if (pm.PdoCommunicationParameter.HasTransmissionType)
                            {
                                // Transmission type is written to subindex 2 as one byte, and only
                                // when the PDO has one.
                                con1.AppendObjectData(com_id16, 2, new byte[] { pm.PdoCommunicationParameter.TransmissionType });
                            }
                            // Inhibit time and event timer are written high byte first as two
                            // bytes, e.g. 0x01F4 becomes {0x01, 0x F4} without the space.
                            if (pm.PdoCommunicationParameter.HasInhibitTime)
                            {
                                //0x1x03 InhibitTime
                                con1.AppendObjectData(com_id16, 3, new byte[] { (byte)(pm.PdoCommunicationParameter.InhibitTime >> 8), (byte)(pm.PdoCommunicationParameter.InhibitTime) });
                            }
                            if (pm.PdoCommunicationParameter.HasEventTimer)
                            {
                                //0x1x05 EventTimer
                                con1.AppendObjectData(com_id16, 5, new byte[] { (byte)(pm.PdoCommunicationParameter.EventTimer >> 8), (byte)(pm.PdoCommunicationParameter.EventTimer) });
                            }
                            if (pm.PdoCommunicationParameter.HasSyncStart)
                            {
                                //0x1x06 Sync Start
                                con1.AppendObjectData(com_id16, 6, new byte[] { pm.PdoCommunicationParameter.SyncStart });
                            }
                            //Fill mapping information
                            con1.AppendObjectData(map_id16, 0, new byte[] { 0 });
                            // The mapping count is cleared first, then each slot's entry value is
                            // written to its own subindex, then the count is set to SlotCount;
                            // reordering these writes breaks the sequence described above.
                            foreach (var o in pm.Slots)
                            {
                                con1.AppendObjectData(map_id16, (byte)o.SubIndex.Value, GetObjectBytes(o));
                            }
                            con1.AppendObjectData(map_id16, 0, new[] { (byte)(pm.SlotCount) });
                            //We need to pass the cobID with 32Bit
                            {
                                var bytedata = BitConverter.GetBytes(cob_id);
                                //According to 'CiA 301 (Version 4.1.0)' Page 33 implies that every data field must stored in LSB before Network
                                Array.Reverse(bytedata);
                                con1.AppendObjectData(com_id16, 1, bytedata);
                            }
                        }
                    }
                }
                // As with record 0, the length must be set after the last append.
                recsL.ParameterRecordDataItem[1].Length = (uint)con1.Data.Length;
            }
            else
            {
                // Without PDO configuration by the manager, record 1 is dropped and only record 0
                // remains.
                recsL.ParameterRecordDataItem = recsL.ParameterRecordDataItem.Take(1).ToArray();
            }

            destSubmodule.RecordDataList = recsL;
            destSubmodule.RecordDataListSpecified = true;
        }

        /// <summary>
        /// The device's transmit PDO becomes the submodule's input data and its receive PDO the
        /// output data.
        /// </summary>
        private void AddSubmoduleInModule(VirtualSubmoduleItemT destSubmodule, PdoMapping rxpdo, PdoMapping txpdo)
        {
            var ioData = new SubmoduleItemTIOData();
            AddInputData(ioData, txpdo);
            AddOutputData(ioData, rxpdo);
            destSubmodule.IOData = ioData;
            destSubmodule.IODataSpecified = true;
        }

        /// <summary>
        /// Each mapped object becomes one data item whose text ID is the object's parameter name,
        /// registered through ToXmlLanguage.
        /// </summary>
        private DataItemT CreateDataItem(IObjectEntity o)
        {
            var item = new DataItemT
            {
                DataType = DeviceConfigMapping.DataItemTypeMapper.ToDataItemType(o.DataType),
                DataTypeSpecified = true,
                TextId = ToXmlLanguage(o.ParameterName),
                TextIdSpecified = true
            };
            return item;
        }

        /// <summary>
        /// Leaves Output unset for a null, empty or disabled mapping; the pruning step relies on
        /// OutputSpecified staying false then.
        /// </summary>
        private void AddOutputData(SubmoduleItemTIOData destIoData, PdoMapping pdo)
        {
            if (pdo == null || pdo.MappedObjects.Count() < 1 || !pdo.Enabled)
            {
                return;
            }
            destIoData.Output = new IODataT
            {
                DataItem = pdo.MappedObjects.Select(o => CreateDataItem(o)).ToArray(),
                DataItemSpecified = true,
                Consistency = IODataConsistencyEnumT.Allitemsconsistency,
                ConsistencySpecified = true
            };
            destIoData.OutputSpecified = true;
        }

        /// <summary>
        /// Mirror of AddOutputData for the input side; InputSpecified stays false for null, empty
        /// or disabled mappings.
        /// </summary>
        private void AddInputData(SubmoduleItemTIOData destIoData, PdoMapping pdo)
        {
            if (pdo == null || pdo.MappedObjects.Count() < 1 || !pdo.Enabled)
            {
                return;
            }
            destIoData.Input = new IODataT
            {
                DataItem = pdo.MappedObjects.Select(o => CreateDataItem(o)).ToArray(),
                DataItemSpecified = true,
                Consistency = IODataConsistencyEnumT.Allitemsconsistency,
                ConsistencySpecified = true
            };
            destIoData.InputSpecified = true;
        }

        /// <summary>
        /// Builds the device-level submodule: a one-byte status input, parameter records filled
        /// from the device's monitoring, SYNC, EMCY and verification settings, and the device's
        /// relevant object values.
        /// </summary>
        private void AddVirtualSubmoduleItemInSlot(ICollection<VirtualSubmoduleItemT> destVirtualSubmoduleList, DeviceParameter parameter)
        {
            var vssl_ident = new VirtualSubmoduleItemT
            {
                ID = CreateSubmoduleId(parameter, "0xFFFF"),
                IDSpecified = true,
                FixedInSubslots = "1",
                FixedInSubslotsSpecified = true
            };

            // The single Unsigned8 input item takes its text ID from the mode flag.
            vssl_ident.IOData = new SubmoduleItemTIOData()
                {
                                        Input = new IODataT
                                            {
                                                DataItem = new[]
                                                               {
                                                                   new DataItemT
                                                                       {
                                                                           DataType =
                                                                               DataItemTypeEnumT.Unsigned8,
                                                                           DataTypeSpecified = true,
                                                                           UseAsBits = false,
                                                                           UseAsBitsSpecified = true,
                                                                           TextId = modeCANopenPN2 ? "TextId_2" : "TextId_1",
                                                                           TextIdSpecified = true
                                                                       }
                                                               },
                                                DataItemSpecified = true,
                                                Consistency = IODataConsistencyEnumT.Allitemsconsistency,
                                                ConsistencySpecified = true
                                            },
                                        InputSpecified = true 
                                    };

            vssl_ident.IODataSpecified = true;
            // The device submodule reuses the module ident number, so both carry the same value.
            vssl_ident.SubmoduleIdentNumber = CreateModuleIdentNumber(parameter);
            vssl_ident.SubmoduleIdentNumberSpecified = true;

            // Data from device
            vssl_ident.RecordDataList = new SubmoduleItemTRecordDataList
            {
                ParameterRecordDataItem = DeviceProfileRecords.ParameterRecordFactory.CreateParameterRecords(
                    ToXmlLanguage,
                    CreateSubmoduleId(parameter, "0xFFFF"),
                    modeCANopenPN2
                ),
                ParameterRecordDataItemSpecified = true
            };
            vssl_ident.RecordDataListSpecified = true;

            var vssl_ident_addinfo = vssl_ident;

            if (modeCANopenPN2)
            {
                vssl_ident_addinfo.MayIssueProcessAlarmSpecified    = true;
                vssl_ident_addinfo.MayIssueProcessAlarm             = true;
            }

            // Only the first consumer heartbeat entry is exported; with no entry the consumer time
            // is 0.
            var tmp = parameter.MonitoringParameter.ConsumerHeartbeat.Consumer.FirstOrDefault();

            // Values assigned to the NodeConfigurationParameter are written into record 0; the
            // node ID is cast to a byte.
            NodeConfigurationParameter ncp =
                new NodeConfigurationParameter(vssl_ident.RecordDataList.ParameterRecordDataItem[0])
            {
                GsdmlVersion                = (byte)1,
                NetworkId                   = (byte)1,
                NodeId                      = (byte)parameter.Device.DeviceComissioning.NodeId,
                ProducerHeartbeatTime       = parameter.MonitoringParameter.ProducerHeartbeat.HeartbeatTime,
                ConsumerHeartbeatTime       = (tmp == null)? (ushort)0: tmp.HeartbeatTime,
                GuardTime                   = parameter.GuardingParameter.GuardTime,
                LifeTimeFactor              = parameter.GuardingParameter.LifeTimeFactor,
                MandatorySlave              = parameter.Device.IsMandatory,
                SdoTimeOut                  = parameter.Device.SdoTimeout,
                BootDelay                   = parameter.Device.BootDelay,
                EnableHeartbeatConsumer     = parameter.Device.EnableHeartbeatConsumer,
                EmergencyReturnTime         = parameter.Device.EmergencyReturnTime,
                AlarmDisabled               = parameter.Device.AlarmDisabled,
                EmcyDisabled                = parameter.Device.EmcyDisabled,
                NodeStateValidationDisabled = parameter.Device.NodeStateValidationDisabled,
                RxPdoValidationDisabled     = parameter.Device.RxPdoValidationDisabled
            };

            // Optional fields are written and their record reference is made visible only when the
            // device has them; a missing reference is tolerated.
            if (parameter.SyncParameter.HasCommunicationCyclePeriod)
            {
                ncp.CommunicationCyclePeriod =
                    parameter.SyncParameter.CommunicationCyclePeriod;
                var r1 =
                    vssl_ident.RecordDataList.ParameterRecordDataItem[0].Ref.FirstOrDefault(
                        s => s.TextId == "ParameterRecordDataItem.ParameterRecordDataStructure.CommunicationCyclePeriod");
                if (r1 != null)
                {
                    r1.Visible = true;
                }
            }

            if (parameter.EmergencyParameter.HasEmergency)
            {
                // Bit 31 is set for a device that does not produce EMCY, e.g. a parsed COB-ID of
                // 0x85 becomes 0x80000085; without emergency support the value is 0x80000000.
                ncp.EmergencyCobID =
                    parameter.EmergencyParameter.ParseCobId() | ((parameter.EmergencyParameter.ProducesEmcy) ? 0u : 0x80000000u);
                var r1 =
                    vssl_ident.RecordDataList.ParameterRecordDataItem[0].Ref.FirstOrDefault(
                        s => s.TextId == "ParameterRecordDataItem.ParameterRecordDataStructure.EmergencyCobID");
                if (r1 != null)
                {
                    r1.Visible = true;
                }
            }
            else
            {
                ncp.EmergencyCobID = 0x80000000u;
            }

            if (parameter.SyncParameter.HasSynchronousWindowLength)
            {
                ncp.SynchronousWindowLength = (UInt32) parameter.SyncParameter.SynchronousWindowLength;
                var r1 = vssl_ident.RecordDataList.ParameterRecordDataItem[0].Ref.FirstOrDefault(s =>
                    s.TextId == "ParameterRecordDataItem.ParameterRecordDataStructure.SynchronousWindowLength");
                if (r1 != null)
                {
                    r1.Visible = true;
                }
            }

            {
                // Object index 4121 is looked up by value; when present, its value is parsed into
                // the SyncCounter byte.
                var objectValue = GetExportValueFromParameter(parameter.Device, 4121);
                if (objectValue != null)
                {
                    ncp.SyncCounter = (byte) EdsValueParser.ParseInt(objectValue);
                    var r1 = vssl_ident.RecordDataList.ParameterRecordDataItem[0].Ref.FirstOrDefault(s =>
                        s.TextId == "ParameterRecordDataItem.ParameterRecordDataStructure.SyncCounter");
                    if (r1 != null)
                    {
                        r1.Visible = true;
                    }
                }
            }

            AddSubmoduleInfo(vssl_ident, parameter);

            // Data for record 0 is written into the record's first const entry at fixed offsets
            // and extended with appended object data.
            var con = new ConstEntry(vssl_ident.RecordDataList.ParameterRecordDataItem[0].Const[0]);
            // Each enabled verification flag copies a 32-bit value to its offset: 24 from object
            // 0x1000 itself (Sub -1), 28 to 36 from subindices 1 to 3 of 0x1018.
            var items = new[]
                            {
                                new { Offset = 24, Index = 0x1000, Sub = -1,  Entry = parameter.Device.VerifyDeviceType},
                                new { Offset = 28, Index = 0x1018, Sub = 0x01,Entry = parameter.Device.VerifyVendorId},
                                new { Offset = 32, Index = 0x1018, Sub = 0x02,Entry = parameter.Device.VerifyProdCode},
                                new { Offset = 36, Index = 0x1018, Sub = 0x03,Entry = parameter.Device.VerifyRevNo}
                        };
            foreach (var i in items)
            {
                if (i.Entry)
                {
                    IObjectEntity objCookie = parameter.Device.AllObjects.FirstOrDefault(o => o.ObjectIndex == i.Index);
                    if (objCookie != null)
                    {
                        // A missing object or subindex simply skips that offset, leaving whatever
                        // the record already holds there.
                        if (i.Sub >= 0)
                        {
                            if (!objCookie.HasSubObjects)
                                continue;
                            objCookie = objCookie.SubObjects.FirstOrDefault(o => o.SubIndex.HasValue && o.SubIndex.Value == i.Sub);
                            if (objCookie == null)
                                continue;
                        }
                        if (objCookie.ParameterValue != null || objCookie.DefaultValue != null)
                        {
                            UInt32 val32;
                            // An empty ParameterValue uses the configurator's default; a value
                            // that does not parse as an unsigned 32-bit number is skipped without
                            // a warning.
                            if (EdsValueParser.TryParseUnsignedInteger32(string.IsNullOrEmpty(objCookie.ParameterValue) ? CanConfigurator.GetDefaultValue(parameter.Device, objCookie) : objCookie.ParameterValue, out val32))
                            {
                                con.SetData32((UInt32)i.Offset, val32);
                            }
                        }
                    }
                }
            }
            if (parameter.Device.VerifySerial)
            {
                // The serial number is written at offset 40 directly from the device settings, not
                // from an object.
                con.SetData32(40, parameter.Device.SerialToVerify);
            }

            // Append all relevant object values
            foreach (var so in RelevantObjects(parameter.Device))
            {
                // Sub-objects are written with their subindex, plain objects with subindex 0; the
                // index is cast to 16 bits.
                con.AppendObjectData((ushort)so.ObjectIndex, (byte)(so.IsSubObject ? so.SubIndex.Value : 0), GetObjectBytes(so));
            }

            // The length covers the fixed part plus all appended object data, so it must be set
            // after the loop.
            vssl_ident.RecordDataList.ParameterRecordDataItem[0].Length = (uint)con.Data.Length;

            destVirtualSubmoduleList.Add(vssl_ident);
        }

        /// <summary>
        /// Name and info text both use the device submodule's ID as text ID.
        /// </summary>
        private void AddSubmoduleInfo(VirtualSubmoduleItemT destSubmodule, DeviceParameter parameter)
        {
            var ci = new ModuleInfoT
            {
                Name         = new LocalizableTextParameterT { TextId = ToXmlLanguage(CreateSubmoduleId(parameter, "0xFFFF")), TextIdSpecified = true },
                NameSpecified = true,
                InfoText     = new LocalizableTextParameterT { TextId = ToXmlLanguage(CreateSubmoduleId(parameter, "0xFFFF")), TextIdSpecified = true },
                InfoTextSpecified = true
            };
            destSubmodule.ModuleInfo = ci;
            destSubmodule.ModuleInfoSpecified = true;
        }

        /// <summary>
        /// Name, info text and product family all come from the device's product name; version
        /// fields come from the manufacturer entries.
        /// </summary>
        private void AddModuleInfoEntry(ModuleItemT destModule, DeviceParameter parameter)
        {
            var ci = new ModuleInfoT
            {
                Name         = new LocalizableTextParameterT
                                { TextId = ToXmlLanguage(parameter.Device.DeviceInfo.ProductName), TextIdSpecified = true },
                InfoText     = new LocalizableTextParameterT
                                { TextId = ToXmlLanguage(parameter.Device.DeviceInfo.ProductName), TextIdSpecified = true },
                VendorName   = new TokenParameterT
                                { Value = parameter.Device.DeviceInfo.VendorName, ValueSpecified = true },
                Family       = new FamilyT
                                { MainFamily = FamilyEnumT.IO, MainFamilySpecified = true, ProductFamily = parameter.Device.DeviceInfo.ProductName, ProductFamilySpecified = true },
                OrderNumber  = new TokenParameterT
                                { Value = parameter.Device.DeviceInfo.OrderCode, ValueSpecified = true },
                HardwareRelease = new TokenParameterT
                                { Value = parameter.ManufacturerEntries.HardwareVersion, ValueSpecified = true },
                SoftwareRelease = new TokenParameterT
                                { Value = parameter.ManufacturerEntries.SoftwareVersion, ValueSpecified = true },

                NameSpecified = true,
                InfoTextSpecified = true,
                VendorNameSpecified = true,
                FamilySpecified = true,
                OrderNumberSpecified = true,
                HardwareReleaseSpecified = true,
                SoftwareReleaseSpecified = true
            };

            destModule.ModuleInfo = ci;
            destModule.ModuleInfoSpecified = true;
        }

        #region ProfinetModuleID

        /// <summary>
        /// Builds IDs of the form "(1001)[node|sub]", e.g. node 5 with "0xFFFF" gives
        /// "(1001)[5|0xFFFF]".
        /// </summary>
        private string CreateSubmoduleId(DeviceParameter parameter, string subModNr)
        {
            return string.Format("(1001)[{0}|{1}]", parameter.Device.DeviceComissioning.NodeId, subModNr);
        }

        /// <summary>
        /// The node number is shifted by 2 and the other fields are four-digit hex, e.g. node 5,
        /// submodule 1, Rx 4 and Tx 8 bytes give "CANOPEN_V1.03(1001)[7-0x0001-0x0004-0x0008]".
        /// </summary>
        private string CreateSubSubmoduleIdentNumber(DeviceParameter parameter, int subModNr, int pdoRx, int pdoTx)
        {
            string format = "CANOPEN_V1.03(1001)[{0:D}-0x{1:X4}-0x{2:X4}-0x{3:X4}]";
            return string.Format(format, parameter.Device.DeviceComissioning.NodeId + 2, subModNr, pdoRx, pdoTx);
        }

        /// <summary>
        /// Uses the same node shift by 2, e.g. node 5 gives "CANOPEN_V1.03(1004)[7]".
        /// </summary>
        private string CreateModuleIdentNumber(DeviceParameter parameter)
        {
            return string.Format("CANOPEN_V1.03(1004)[{0}]", parameter.Device.DeviceComissioning.NodeId + 2);
        }

        /// <summary>
        /// Straight apostrophes in the node name are replaced with the typographic one, so the
        /// module ID never contains the ASCII apostrophe character.
        /// </summary>
        private string CreateModuleId(DeviceParameter parameter)
        {
            return string.Format("(1001)[{0}|{1}]", parameter.Device.DeviceComissioning.NodeId, parameter.Device.DeviceComissioning.NodeName.Replace('\'', '’'));
        }

        #endregion

        /// <summary>
        /// The text ID is registered through ToXmlLanguage, so the subslot's text ends up in the
        /// external text list.
        /// </summary>
        private SubslotListTSubslotItem MakeSubslotItem(ushort number, string textId)
        {
            var curItem = new SubslotListTSubslotItem
            {
                SubslotNumber = number,
                SubslotNumberSpecified = true,
                TextId = ToXmlLanguage(textId),
                TextIdSpecified = true
            };
            return curItem;
        }

        /// <summary>
        /// Subslot 0 stands for the device submodule; PDO subslots follow, numbered from 1.
        /// </summary>
        private void AddSubslotListTSubslotItem(ModuleItemT destModule, DeviceParameter parameter)
        {
            var specSubslotList = new List<SubslotListTSubslotItem> { MakeSubslotItem(0, CreateSubmoduleId(parameter, "0xFFFF")) };
            AddObjectSubslotListTSubslotItem(specSubslotList,
                parameter.PdoConfiguration.RxPdoMapping.ToList(),
                parameter.PdoConfiguration.TxPdoMapping.ToList());

            destModule.SubslotList = specSubslotList.ToArray();
            destModule.SubslotListSpecified = true;
        }

        /// <summary>
        /// Creates max(Rx count, Tx count) subslots, e.g. 3 Rx and 1 Tx mappings give subslots 1, 2
        /// and 3; when both counts are equal, the two remainder loops add nothing.
        /// </summary>
        private void AddObjectSubslotListTSubslotItem(ICollection<SubslotListTSubslotItem> destSpecSubslotList, IEnumerable<PdoMapping> mappedRxObjects, IEnumerable<PdoMapping> mappedTxObjects)
        {
            var rxPdos = mappedRxObjects.ToArray();
            var txPdos = mappedTxObjects.ToArray();

            // Subslots up to this count carry both an Rx and a Tx mapping; only the longer side's
            // loop below adds more.
            int slotCount = Math.Min(txPdos.Length, rxPdos.Length);

            // create the virtual modules shared by rx and tx
            for (int j = 1; j <= slotCount; j++)
            {
                destSpecSubslotList.Add(MakeSubslotItem((ushort)j, string.Format("TextId_Submodule_{0}", j)));
            }
            // create the virtual modules for the remaining rx pdos
            for (int j = slotCount + 1; j <= rxPdos.Count(); j++)
            {
                destSpecSubslotList.Add(MakeSubslotItem((ushort)j, string.Format("TextId_Submodule_{0}", j)));
            }
            // create the virtual modules for the remaining tx pdos
            for (int j = slotCount + 1; j <= txPdos.Count(); j++)
            {
                destSpecSubslotList.Add(MakeSubslotItem((ushort)j, string.Format("TextId_Submodule_{0}", j)));
            }
        }

        /// <summary>
        /// Registers a text ID as its own value the first time it is seen and returns the stored
        /// value, so a value set by UpdateXmlLanguage beforehand is returned instead of the key.
        /// </summary>
        private string ToXmlLanguage(string text)
        {
            if (!mExternalTextDb.ContainsKey(text))
            {
                mExternalTextDb[text] = text;
            }

            return mExternalTextDb[text];
        }

        /// <summary>
        /// Overwrites the stored value for a key, affecting both later ToXmlLanguage calls and the
        /// list built in MakeExternalTextList.
        /// </summary>
        private void UpdateXmlLanguage(string xmlLangKey, string xmlLangValue)
        {
            mExternalTextDb[xmlLangKey] = xmlLangValue;
        }

        /// <summary>
        /// Returns the value to export for an object (or one of its subindices when msb is
        /// non-negative), or null when the object or subindex does not exist.
        /// </summary>
        private static string GetExportValueFromParameter(IDevice device, int objectIndex, int msb = -1)
        {
            IObjectEntity o = device.AllObjects.FirstOrDefault(s => (((long) s.ObjectIndex) == objectIndex));
            if (o == null)
            {
                return null;
            }

            // msb selects a sub-object by subindex; the default of -1 uses the object itself.
            if ((msb >= 0))
            {
                o = o.SubObjects.FirstOrDefault(s => (s.SubIndex.HasValue && ((int) s.SubIndex == msb)));
                if (o == null)
                {
                    return null;
                }
            }

            // First use value stored in parameter, the default value is a backup only
            if (o.ParameterValue != "")
            {
                // Only an empty string falls through to the default; a null ParameterValue is
                // returned as null, which the caller treats like a missing object.
                return o.ParameterValue;
            }

            // The default value is resolved through CanConfigurator with the device as context.
            return CanConfigurator.GetDefaultValue(device, o);
        }

        /// <summary>
        /// Compares external texts by TextId alone, so entries with equal IDs but different values
        /// count as duplicates in MakeExternalTextList.
        /// </summary>
        private class ExternalTextComparer : IEqualityComparer<ExternalTextT>
        {
            public bool Equals(ExternalTextT x, ExternalTextT y)
            {
                return x.TextId.Equals(y.TextId);
            }

            public int GetHashCode(ExternalTextT obj)
            {
                return obj.TextId.GetHashCode();
            }
        }

        #endregion
    }
}
