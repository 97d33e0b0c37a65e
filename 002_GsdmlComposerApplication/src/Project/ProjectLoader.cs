/*
 * Reads and writes a CANopen network project as one XML document whose root is SavedProject,
 * holding a CanOpenStack part (devices, groups, compressed device blobs, manager parameters) and a
 * UserConfiguration part. Load rebuilds the groups first, applies manager and user settings to the
 * workspace, then pairs each Device element with its Blob to recreate device items. Save builds
 * the same element tree from a NetworkManager and Workspace and writes it to ProjectFile. While
 * Save builds the blobs it raises ProgressChanged, and after writing the file it raises
 * OperationFinished. Attribute names and value formats must match between the Save and Load paths,
 * or settings are lost or loading throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using GsdmlComposer.DeviceConfiguration.CanGuiEntities;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.Utilities.Miscellaneous.WeakEventHandling;
using GsdmlComposer.ProfinetLibrary.Gsdml;

namespace GsdmlComposer.Application.Project
{
    public class ProjectLoader
    {
        /// <summary>
        /// Target path for Save; it must be set before Save is called, and Load neither reads nor
        /// sets it.
        /// </summary>
        public string ProjectFile;

        private EventHandler<ProgressChangedEventArgs> progressChanged;
        private EventHandler<EventArgs> operationFinished;

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged
        {
            // Each subscriber is passed through MakeWeak, which is given a callback that removes
            // the returned wrapper from the backing delegate.
            add { progressChanged += value.MakeWeak(eh => progressChanged -= eh); }
            remove { }
        }

        public event EventHandler<EventArgs> OperationFinished
        {
            add { operationFinished += value.MakeWeak(eh => operationFinished -= eh); }
            remove { }
        }

        protected virtual void OnProgressChanged(int progress)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot leave a null delegate to invoke.
            var handler = progressChanged;
            if (handler != null) handler(this, new ProgressChangedEventArgs(progress, null));
        }

        protected virtual void OnOperationFinished()
        {
            var handler = operationFinished;
            if (handler != null) handler(this, new EventArgs());
        }

        public NetworkManager Load(string fileName, Workspace workspace)
        {
            var xDoc = XDocument.Load(fileName);

            // Groups are taken from every Group element anywhere in the document. The Id, Index
            // and Name attributes are required, and the element's text becomes the description.
            // ToArray fixes one set of Group instances, so the device items built below refer to
            // the same objects the NetworkManager holds.
            var groups = xDoc.Descendants("Group").Select(e => new Group((int)e.Attribute("Id"), (int)e.Attribute("Index"), (string)e.Attribute("Name")) { Description = e.Value }).ToArray();

            var networkManager = new NetworkManager(groups);

            // Both the SavedProject root and its UserConfiguration child must exist, or these
            // lookups throw. A missing CanOpenStack element is tolerated, and the manager
            // parameters then keep their current values.
            LoadCanOpenManagerParameter(xDoc.Element("SavedProject").Element("CanOpenStack"), workspace.CanOpenManager);
            LoadUserConfig(xDoc.Element("SavedProject").Element("UserConfiguration"), workspace);

            // Each blob is a Base64 string of a compressed device configuration. Its attribute is
            // named EdsGuid, but Save fills it with the device's Guid, so the blob is matched to
            // its device by that Guid.
            var blobs = from b in xDoc.Descendants("Blob")
                select new {Guid = new Guid((string) b.Attribute("EdsGuid")), ImageData = Convert.FromBase64String(b.Value)};

            var deviceFile = from d in xDoc.Descendants("Device")
                select
                    new
                    {
                        Guid = new Guid((string) d.Attribute("Guid")),
                        EdsGuid = new Guid((string) d.Attribute("EdsGuid")),
                        ImageData = (string) d.Attribute("ImageData"),
                        GroupId = (int) d.Attribute("GroupId"),
                        Index = (int) d.Attribute("Index"),
                        d.FirstNode
                    };
            // The inner join keeps only devices that have a blob with the same Guid. A device
            // without one is dropped silently, and duplicate blobs for one Guid produce duplicate
            // items. groups.First throws if a device names a GroupId that has no Group element.
            var deviceAndImage = deviceFile.Join(blobs, d => d.Guid, i => i.Guid,
                (df, ib) => new
                {
                    Item = new GroupItem(
                        new UndoRedoDevice(new Device(EdsDeviceConfig.LoadCompressed(ib.ImageData))),
                        groups.First(g => g.Id == df.GroupId),
                        df.Index,
                        df.EdsGuid,
                        df.ImageData),
                    DevNode = (XElement) df.FirstNode
                });

            foreach (var pair in deviceAndImage)
            {
                var device = pair.Item;
                // Adds the item to the Group instance it was built with, which is one of the
                // instances passed to the NetworkManager.
                device.Group.Add(device);
                var deviceConfig = device.DeviceConfig;
                var configElement = pair.DevNode;
                // Save stores the name as Base64 of its UTF-16 bytes, which keeps any characters
                // intact inside the attribute. For example, the text "A" is stored as "QQA=".
                deviceConfig.Name =
                    Encoding.Unicode.GetString(Convert.FromBase64String(configElement.Attribute("Name").Value));
                // Flags match only the exact text "True"; any other value, including "true", loads
                // as false. The attributes up to YPos are required and throw when absent.
                deviceConfig.IsMandatory = configElement.Attribute("IsMandatory").Value == "True";
                deviceConfig.BootDelay = ushort.Parse(configElement.Attribute("BootDelay").Value);
                deviceConfig.SdoTimeout = ushort.Parse(configElement.Attribute("SdoTimeout").Value);
                deviceConfig.VerifyDeviceType = configElement.Attribute("VerifyDeviceType").Value == "True";
                deviceConfig.VerifyVendorId = configElement.Attribute("VerifyVendorId").Value == "True";
                deviceConfig.VerifyProdCode = configElement.Attribute("VerifyProdCode").Value == "True";
                deviceConfig.VerifyRevNo = configElement.Attribute("VerifyRevNo").Value == "True";
                deviceConfig.VerifySerial = configElement.Attribute("VerifySerial").Value == "True";
                deviceConfig.SerialToVerify = uint.Parse(configElement.Attribute("SerialToVerify").Value);
                // The coordinates are parsed culture-invariantly, matching the invariant format
                // XAttribute uses when it writes a float, so "12.5" reads back the same under any
                // locale.
                deviceConfig.DisplayPos = new PointF(
                    float.Parse(configElement.Attribute("XPos").Value, CultureInfo.InvariantCulture),
                    float.Parse(configElement.Attribute("YPos").Value, CultureInfo.InvariantCulture));

                // These later attributes are optional. When one is absent, the device keeps the
                // value it already had after being created from its blob.
                var attribute = configElement.Attribute("AlarmsDisabled");
                if (attribute != null)
                    deviceConfig.AlarmDisabled = attribute.Value == "True";
                attribute = configElement.Attribute("EmcyDisabled");
                if (attribute != null)
                    deviceConfig.EmcyDisabled = attribute.Value == "True";
                attribute = configElement.Attribute("EnableHeartbeatConsumer");
                if (attribute != null)
                    deviceConfig.EnableHeartbeatConsumer = attribute.Value == "True";
                attribute = configElement.Attribute("NodeStateValidationDisabled");
                if (attribute != null)
                    deviceConfig.NodeStateValidationDisabled = attribute.Value == "True";
                attribute = configElement.Attribute("RxPdoValidationDisabled");
                if (attribute != null)
                    deviceConfig.RxPdoValidationDisabled = attribute.Value == "True";
                attribute = configElement.Attribute("EmergencyReturnTime");
                if (attribute != null)
                    deviceConfig.EmergencyReturnTime = byte.Parse(attribute.Value);
            }

            return networkManager;
        }

        public void Save(NetworkManager networkManager, Workspace workspace)
        {
            {
                // Devices are written in ascending Index order. The FileName attribute is written
                // here but is not read back by Load.
                var deviceFile = new XElement("DeviceFile",
                    from d in networkManager.Devices.OrderBy(e => e.Index)
                    select new XElement("Device",
                        new XAttribute("Index", d.Index),
                        new XAttribute("EdsGuid", d.EdsGuid),
                        new XAttribute("Guid", d.Guid),
                        new XAttribute("GroupId", d.Group.Id),
                        new XAttribute("ImageData", d.ImageData),
                        new XElement("Config",
                            new XAttribute("Name", Convert.ToBase64String(Encoding.Unicode.GetBytes(d.DeviceConfig.Name))),                        
                        new XAttribute("FileName", d.DeviceConfig.FileInfo.FileName),
                        new XAttribute("IsMandatory", d.DeviceConfig.IsMandatory ? "True" : "False"),  
                        new XAttribute("BootDelay", d.DeviceConfig.BootDelay),                        
                        new XAttribute("SdoTimeout", d.DeviceConfig.SdoTimeout),
                        new XAttribute("VerifyDeviceType", d.DeviceConfig.VerifyDeviceType ? "True" : "False"),                        
                        new XAttribute("VerifyVendorId", d.DeviceConfig.VerifyVendorId ? "True" : "False"),
                        new XAttribute("VerifyProdCode", d.DeviceConfig.VerifyProdCode ? "True" : "False"),
                        new XAttribute("VerifyRevNo", d.DeviceConfig.VerifyRevNo ? "True" : "False"),
                        new XAttribute("VerifySerial", d.DeviceConfig.VerifySerial ? "True" : "False"),
                        new XAttribute("SerialToVerify", d.DeviceConfig.SerialToVerify),                        
                        new XAttribute("AlarmsDisabled", d.DeviceConfig.AlarmDisabled ? "True" : "False"),
                        new XAttribute("EmcyDisabled", d.DeviceConfig.EmcyDisabled ? "True" : "False"),
                        new XAttribute("EnableHeartbeatConsumer", d.DeviceConfig.EnableHeartbeatConsumer ? "True" : "False"),
                        new XAttribute("NodeStateValidationDisabled",d.DeviceConfig.NodeStateValidationDisabled ? "True" : "False"),
                        new XAttribute("RxPdoValidationDisabled", d.DeviceConfig.RxPdoValidationDisabled ? "True" : "False"),                        
                        new XAttribute("EmergencyReturnTime", d.DeviceConfig.EmergencyReturnTime),
                        new XAttribute("XPos", d.DeviceConfig.DisplayPos.X),
                        new XAttribute("YPos", d.DeviceConfig.DisplayPos.Y))));

                var groupFile = new XElement("GroupFile",
                    from g in networkManager.Groups
                    select new XElement("Group",
                        new XAttribute("Name", g.Name),
                        new XAttribute("Index", g.Index),
                        new XAttribute("Id", g.Id),
                        g.Description));


                // The query is enumerated while the XElement constructor consumes it, so
                // FeedProgress raises progress events during blob compression, the slow step of
                // saving. Each blob's attribute holds the device Guid, which Load uses as the join
                // key.
                var blobFile = new XElement("BlobFile",
                                    from d in FeedProgress(networkManager.Devices, 100, 0)
                                    select new XElement("Blob",
                                                new XAttribute("EdsGuid", d.Guid),
                                                Convert.ToBase64String(
                                                    new EdsDeviceConfig(d.DeviceConfig).SaveCompressed(), Base64FormattingOptions.None))
                                    );

                // The group and blob parts sit inside CanOpenStack here, while Load finds them
                // with Descendants, so their position in the tree does not matter on load.
                var canOpenStack = new XElement("CanOpenStack",
                    deviceFile,
                    groupFile,
                    blobFile);

                //CANOpen part
                SaveCanOpenManagerParameter(canOpenStack, workspace.CanOpenManager);

                var userConfiguration = new XElement("UserConfiguration");

                //User configuration part
                SaveUserConfig(userConfiguration, workspace);                

                var xDoc = new XDocument(
                    new XElement("SavedProject",
                        canOpenStack,
                        userConfiguration));

                // OperationFinished is raised only after the file has been written; if Save throws
                // first, the event is not raised.
                xDoc.Save(ProjectFile);
                OnOperationFinished();
            }
        }

        /// <summary>
        /// Reads the CanOpenManager child element into the parameters. Once CanOpenStack is
        /// present, every attribute except PNCompatibilityMode is required, and a missing one
        /// throws.
        /// </summary>
        private void LoadCanOpenManagerParameter(XElement e, CanOpenManagerParameter s)
        {
            if (e != null)
            {
                var managerElement = e.Element("CanOpenManager");

                // The bitrate is stored as a byte id produced by BitrateConversion.ToId and turned
                // back into a baud rate here; ShutdownCmd uses the same id round trip.
                s.Bitrate = BitrateConversion.ToBaudrate(byte.Parse(managerElement.Attribute("Bitrate").Value));
                s.CanOpenManager = managerElement.Attribute("CanOpenManager").Value == "True";
                s.ConfigureHeartbeat = managerElement.Attribute("ConfigureHeartbeat").Value == "True";
                s.ConfigureNodeguarding = managerElement.Attribute("ConfigureNodeguarding").Value == "True";
                s.ConfigureSync = managerElement.Attribute("ConfigureSync").Value == "True";
                // The attribute is spelled ConfigurePDO, matching SaveCanOpenManagerParameter, not
                // the property name.
                s.ConfigurePdo = managerElement.Attribute("ConfigurePDO").Value == "True";
                s.ShutdownAtProfinetFailure = managerElement.Attribute("ShutdownAtProfinetFailure").Value == "True";
                s.CommunicationCyclePeriod = uint.Parse(managerElement.Attribute("CommunicationCyclePeriod").Value);
                s.SyncCounter = byte.Parse(managerElement.Attribute("SyncCounter").Value);
                s.ShutdownCommand = ShutdownCmdConversion.ToShutdownCmd(byte.Parse(managerElement.Attribute("ShutdownCmd").Value));
                s.BootTime = ushort.Parse(managerElement.Attribute("BootTime").Value);
                s.NetworkId = byte.Parse(managerElement.Attribute("NetworkId").Value);
                s.NodeId = byte.Parse(managerElement.Attribute("NodeId").Value);
                s.ProducerHeartbeatTime = ushort.Parse(managerElement.Attribute("ProducerHeartbeatTime").Value);
                s.ConsumerHeartbeatTime = ushort.Parse(managerElement.Attribute("ConsumerHeartbeatTime").Value);
                s.GuardTime = ushort.Parse(managerElement.Attribute("GuardTime").Value);
                s.LifeTimeFactor = byte.Parse(managerElement.Attribute("LifeTimeFactor").Value);
                s.SynchronousWindowLength = uint.Parse(managerElement.Attribute("SynchronousWindowLength").Value);
                s.BootDelay = ushort.Parse(managerElement.Attribute("BootDelay").Value);
                // A file without PNCompatibilityMode loads as enabled.
                // PNCompatibilityModeLoadedFromProject records whether the value came from the
                // file or is this default, so other code can tell the two cases apart.
                if (managerElement.Attribute("PNCompatibilityMode") != null)
                {
                    s.PNCompatibilityMode = managerElement.Attribute("PNCompatibilityMode").Value == "True";
                    s.PNCompatibilityModeLoadedFromProject = true;
                }
                else
                {
                    s.PNCompatibilityMode = true;
                    s.PNCompatibilityModeLoadedFromProject = false;
                }             
            }
        }

        private void SaveCanOpenManagerParameter(XElement e, CanOpenManagerParameter s)
        {
            if (e != null)
            {
                // Builds one CanOpenManager element with every parameter as an attribute and
                // appends it to the given stack element. Booleans are written as "True" or "False"
                // so that Load's exact match reads them back.
                var managerElement = new XElement("CanOpenManager");
                managerElement.Add(new XAttribute("Bitrate", BitrateConversion.ToId(s.Bitrate)));
                managerElement.Add(new XAttribute("CanOpenManager",
                    s.CanOpenManager ? ("True") : ("False")));
                managerElement.Add(new XAttribute("ConfigureHeartbeat",
                    s.ConfigureHeartbeat ? ("True") : ("False")));
                managerElement.Add(new XAttribute("ConfigureNodeguarding",
                    s.ConfigureNodeguarding ? ("True") : ("False")));
                managerElement.Add(new XAttribute("ConfigureSync",
                    s.ConfigureSync ? ("True") : ("False")));
                managerElement.Add(new XAttribute("ConfigurePDO",
                    s.ConfigurePdo ? ("True") : ("False")));
                managerElement.Add(new XAttribute("ShutdownAtProfinetFailure",
                    s.ShutdownAtProfinetFailure ? ("True") : ("False")));
                managerElement.Add(new XAttribute("CommunicationCyclePeriod",
                    s.CommunicationCyclePeriod));
                managerElement.Add(new XAttribute("SyncCounter", s.SyncCounter));
                managerElement.Add(new XAttribute("ShutdownCmd", ShutdownCmdConversion.ToId(s.ShutdownCommand)));
                managerElement.Add(new XAttribute("BootTime", s.BootTime));
                managerElement.Add(new XAttribute("NetworkId", s.NetworkId));
                managerElement.Add(new XAttribute("NodeId", s.NodeId));
                managerElement.Add(new XAttribute("ProducerHeartbeatTime",
                    s.ProducerHeartbeatTime));
                managerElement.Add(new XAttribute("ConsumerHeartbeatTime",
                    s.ConsumerHeartbeatTime));
                managerElement.Add(new XAttribute("GuardTime",
                    s.GuardTime));
                managerElement.Add(new XAttribute("LifeTimeFactor",
                    s.LifeTimeFactor));
                managerElement.Add(new XAttribute("SynchronousWindowLength",
                    s.SynchronousWindowLength));
                managerElement.Add(new XAttribute("BootDelay",
                    s.BootDelay));
                managerElement.Add(new XAttribute("PNCompatibilityMode",
                    s.PNCompatibilityMode ? ("True") : ("False")));
                e.Add(managerElement);
            }            
        }

        private void LoadUserConfig(XElement e, Workspace s)
        {
            // Requires the Settings and CurrentProjectsSettings children and their attributes; a
            // missing one throws. ZoomLevel is parsed with int.Parse under the current culture.
            var userSettingsElement = e.Element("Settings");            
            s.OtherSettings.NetworkEditorZoomlevel = int.Parse(userSettingsElement.Attribute("ZoomLevel").Value);
            s.OtherSettings.NetworkEditorAutoPosition = userSettingsElement.Attribute("AutoPosition").Value == "True";

            var currentProjectsSetting = e.Element("CurrentProjectsSettings");            
            s.CurrentProjectsSettings.ExportDirectory= currentProjectsSetting.Attribute("ExportDirectory").Value;
        }

        private void SaveUserConfig(XElement e, Workspace s)
        {            
            // Writes a Settings element (zoom level and auto-position flag) and a
            // CurrentProjectsSettings element (export directory). Load reads both back under the
            // same names.
            if (e != null)
            {
                var userSettingsElement = new XElement("Settings");
                userSettingsElement.Add(new XAttribute("ZoomLevel", s.OtherSettings.NetworkEditorZoomlevel));
                userSettingsElement.Add(new XAttribute("AutoPosition", s.OtherSettings.NetworkEditorAutoPosition ? ("True") : ("False")));
                e.Add(userSettingsElement);
                var currentProjectsSettingsElement = new XElement("CurrentProjectsSettings");
                currentProjectsSettingsElement.Add(new XAttribute("ExportDirectory", s.CurrentProjectsSettings.ExportDirectory));
                e.Add(currentProjectsSettingsElement);
            }
        }    
       
        /// <summary>
        /// Yields the items one by one and raises progress after each item has been consumed,
        /// starting at totalProgress and spreading weight evenly. With four items, weight 100 and
        /// start 0, the step is 25 and the reported values are 0, 25, 50 and 75; 100 itself is
        /// never reported. With no items the division gives infinity, but the loop does not run, so
        /// no event is raised.
        /// </summary>
        private IEnumerable<GroupItem> FeedProgress(IEnumerable<GroupItem> items, float weight, int totalProgress)
        {
            // Materializing the sequence gives the count needed for the step size before the first
            // item is yielded.
            var array = items.ToArray();
            var total = weight/array.Length;

            for (int i = 0; i < array.Length; i++)
            {
                yield return array[i];
                // The call runs only when the consumer asks for the next item or the sequence
                // ends, which is why each report comes after its item has been processed.
                OnProgressChanged((int)(i * total + totalProgress));
            }
        }
    }
}
