using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using GsdmlComposer.DeviceConfiguration.DCFDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;
using GsdmlComposer.DeviceConfiguration.IniFile;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.Utilities;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// An EDS or DCF document (CiA 306): the sections of the file and the device they describe.
    /// </summary>
    public class EdsDeviceConfig : IDevice
    {
        private const string ConnectedModulesSectionName = "ConnectedModules";

        private readonly SectionCollection sectionCollection;
        private readonly List<IObjectEntity> allObjects;
        private readonly Dictionary<uint, IObjectEntity> objectsByIndex;

        /// <summary>Reads the device from the sections of an EDS/DCF file.</summary>
        private EdsDeviceConfig(SectionCollection sections)
        {
            sectionCollection = sections;
            FileInfo = new EdsFileInfo(EdsSectionNames.ConfigSectionName_FileInfo, sections);
            DeviceInfo = new EdsDeviceInfo(null, sections);
            DeviceComissioning = new EdsDeviceCommissioning(EdsSectionNames.ConfigSectionName_DeviceComissioning, sections);
            Comments = new EdsComments(sections, null);
            DummyUsage = new EdsDummyUsage(EdsSectionNames.ConfigSectionName_DummyUsage, sections);
            SupportedModules = new EdsSupportedModules(EdsSectionNames.ConfigSectionName_SupportedModules, sections);
            ConnectedModules = new EdsConnectedModules(ConnectedModulesSectionName, sections);
            ExtendedObjects = new EdsModuleFixedObjects(null, sections);
            allObjects = new[]
                         {
                             EdsSectionNames.ConfigSectionName_MandatoryObjects,
                             EdsSectionNames.ConfigSectionName_OptionalObjects,
                             EdsSectionNames.ConfigSectionName_ManufacturerObjects
                         }
                .SelectMany(a => new EdsObjectDictionary(a, sections).Objects)
                .ToList();
            objectsByIndex = IndexObjects(allObjects);
        }

        /// <summary>Builds the document of <paramref name="device"/>, with the parameter values set on it.</summary>
        public EdsDeviceConfig(IDevice device)
        {
            sectionCollection = new SectionCollection();
            var sections = sectionCollection;
            FileInfo = new EdsFileInfo(EdsSectionNames.ConfigSectionName_FileInfo, sections, device.FileInfo);
            DeviceInfo = new EdsDeviceInfo(sections, device.DeviceInfo, null);
            DeviceComissioning = new EdsDeviceCommissioning(EdsSectionNames.ConfigSectionName_DeviceComissioning, sections, device.DeviceComissioning);
            Comments = new EdsComments(sections, device.Comments, null);
            DummyUsage = new EdsDummyUsage(EdsSectionNames.ConfigSectionName_DummyUsage, sections, device.DummyUsage);
            SupportedModules = device.SupportedModules.NrOfEntries > 0
                                   ? new EdsSupportedModules(EdsSectionNames.ConfigSectionName_SupportedModules, sections, device.SupportedModules)
                                   : new EdsSupportedModules(EdsSectionNames.ConfigSectionName_SupportedModules, sections);
            ConnectedModules = device.ConnectedModules.NrOfEntries > 0
                                   ? new EdsConnectedModules(ConnectedModulesSectionName, sections, device.ConnectedModules)
                                   : new EdsConnectedModules(ConnectedModulesSectionName, sections);
            ExtendedObjects = new EdsModuleFixedObjects(null, sections);

            // CiA 306: 0x1000, 0x1001 and 0x1018 are mandatory, 0x2000..0x5FFF are manufacturer objects
            var objects = device.AllObjects.ToList();
            var mandatory = new uint[] { 0x1000, 0x1001, 0x1018 };
            WriteObjectList(EdsSectionNames.ConfigSectionName_MandatoryObjects, objects.Where(a => mandatory.Contains(a.ObjectIndex)));
            WriteObjectList(EdsSectionNames.ConfigSectionName_OptionalObjects, objects.Where(a => !mandatory.Contains(a.ObjectIndex) && (a.ObjectIndex < 0x2000 || a.ObjectIndex > 0x5FFF)));
            WriteObjectList(EdsSectionNames.ConfigSectionName_ManufacturerObjects, objects.Where(a => a.ObjectIndex >= 0x2000 && a.ObjectIndex <= 0x5FFF));
            allObjects = new EdsDeviceConfig(sections).allObjects;
            objectsByIndex = IndexObjects(allObjects);

            Name = device.Name;
            DisplayPos = device.DisplayPos;
            IsMandatory = device.IsMandatory;
            BootDelay = device.BootDelay;
            SdoTimeout = device.SdoTimeout;
            VerifyDeviceType = device.VerifyDeviceType;
            VerifyVendorId = device.VerifyVendorId;
            VerifyProdCode = device.VerifyProdCode;
            VerifyRevNo = device.VerifyRevNo;
            VerifySerial = device.VerifySerial;
            SerialToVerify = device.SerialToVerify;
            EmergencyReturnTime = device.EmergencyReturnTime;
            AlarmDisabled = device.AlarmDisabled;
            EmcyDisabled = device.EmcyDisabled;
            EnableHeartbeatConsumer = device.EnableHeartbeatConsumer;
            NodeStateValidationDisabled = device.NodeStateValidationDisabled;
            RxPdoValidationDisabled = device.RxPdoValidationDisabled;
        }

        private void WriteObjectList(string sectionName, IEnumerable<IObjectEntity> objects)
        {
            var list = objects.ToList();
            if (list.Count > 0)
                new EdsObjectDictionary(sectionName, sectionCollection, new ObjectList(sectionName, list));
        }

        private static Dictionary<uint, IObjectEntity> IndexObjects(IEnumerable<IObjectEntity> objects)
        {
            var result = new Dictionary<uint, IObjectEntity>();
            foreach (var o in objects)
                result[o.ObjectIndex] = o;
            return result;
        }

        #region Files

        /// <summary>
        /// Reads an EDS or DCF file. A file without a [DeviceInfo] section or with an object whose index
        /// can not be read is refused with a <see cref="FormatException"/>.
        /// </summary>
        public static EdsDeviceConfig CreateFromFile(string fileName)
        {
            SectionCollection sections;
            using (var reader = new StreamReader(fileName, Encoding.GetEncoding(MySettings.EdsEncoding)))
            {
                sections = new IniParser(reader).GetSections();
            }
            if (!sections.ContainsKey(EdsSectionNames.ConfigSectionName_DeviceInfo))
                throw new FormatException(string.Format("{0}: no [{1}] section", fileName, EdsSectionNames.ConfigSectionName_DeviceInfo));
            return new EdsDeviceConfig(sections);
        }

        /// <summary>
        /// Writes the device as a DCF file into <paramref name="folder"/>, with the parameter values of its objects.
        /// </summary>
        /// <param name="folder">The folder to write into.</param>
        /// <param name="fileName">The path of the file written.</param>
        public void SaveToFile(string folder, out string fileName)
        {
            var baseName = Path.GetFileNameWithoutExtension(FileInfo.FileName);
            if (string.IsNullOrEmpty(baseName))
                baseName = string.IsNullOrEmpty(DeviceInfo.ProductName) ? "Device" : DeviceInfo.ProductName;
            baseName = new string(baseName.Select(a => Path.GetInvalidFileNameChars().Contains(a) ? '_' : a).ToArray());
            fileName = Path.Combine(folder, string.Format("Node{0:D3}_{1}.dcf", NodeId, baseName));

            var dcf = new DcfDevice(this);
            foreach (var o in allObjects.SelectMany(a => new[] { a }.Concat(a.SubObjects)))
                o.ParameterValue = dcf.GetParameterValue(o);
            FileInfo.FileName = Path.GetFileName(fileName);
            StaticIniWriter.WriteToFile(CopySections(), fileName);
        }

        /// <summary>The document as compressed bytes (the device image of a project file).</summary>
        public byte[] SaveCompressed()
        {
            using (var memory = new MemoryStream())
            {
                using (var zip = new GZipStream(memory, CompressionMode.Compress))
                using (var writer = new StreamWriter(zip, Encoding.UTF8))
                {
                    StaticIniWriter.WriteToStream(CopySections(), writer);
                }
                return memory.ToArray();
            }
        }

        /// <summary>Reads a document written by <see cref="SaveCompressed"/>.</summary>
        public static EdsDeviceConfig LoadCompressed(byte[] data)
        {
            using (var reader = new StreamReader(new GZipStream(new MemoryStream(data), CompressionMode.Decompress), Encoding.UTF8))
            {
                return new EdsDeviceConfig(new IniParser(reader).GetSections());
            }
        }

        /// <summary>A copy of the section list (the writer removes the sections it has written).</summary>
        private SectionCollection CopySections()
        {
            var copy = new SectionCollection();
            foreach (var section in sectionCollection)
                copy.Add(section.Key, section.Value);
            return copy;
        }

        #endregion

        #region IDevice

        public IObjectEntity this[ushort index]
        {
            get
            {
                IObjectEntity o;
                return objectsByIndex.TryGetValue(index, out o) ? o : null;
            }
        }

        public IEnumerable<IObjectEntity> AllObjects
        {
            get { return allObjects; }
        }

        public string Name { get; set; }

        public byte NodeId
        {
            get { return DeviceComissioning.NodeId; }
            set { DeviceComissioning.NodeId = value; }
        }

        public PointF DisplayPos { get; set; }

        public IFileInfo FileInfo { get; private set; }
        public IDeviceInfo DeviceInfo { get; private set; }
        public IDeviceComissioning DeviceComissioning { get; private set; }
        public IComments Comments { get; private set; }
        public IDummyUsage DummyUsage { get; private set; }
        public ISupportedModules SupportedModules { get; private set; }
        public IConnectedModules ConnectedModules { get; private set; }
        public IModuleFixedObjects ExtendedObjects { get; private set; }

        public bool IsMandatory { get; set; }
        public ushort BootDelay { get; set; }
        public ushort SdoTimeout { get; set; }
        public bool VerifyDeviceType { get; set; }
        public bool VerifyVendorId { get; set; }
        public bool VerifyProdCode { get; set; }
        public bool VerifyRevNo { get; set; }
        public bool VerifySerial { get; set; }
        public uint SerialToVerify { get; set; }
        public byte EmergencyReturnTime { get; set; }
        public bool AlarmDisabled { get; set; }
        public bool EmcyDisabled { get; set; }
        public bool EnableHeartbeatConsumer { get; set; }
        public bool NodeStateValidationDisabled { get; set; }
        public bool RxPdoValidationDisabled { get; set; }

        #endregion

        /// <summary>The objects of one object list, handed to the writing <see cref="EdsObjectDictionary"/>.</summary>
        private class ObjectList : IObjectDictionary
        {
            public ObjectList(string name, List<IObjectEntity> objects)
            {
                Name = name;
                Objects = objects;
            }

            public string Name { get; set; }

            public IEnumerable<IObjectEntity> Objects { get; set; }

            public int SupportedObjects
            {
                get { return Objects.Count(); }
            }
        }
    }
}
