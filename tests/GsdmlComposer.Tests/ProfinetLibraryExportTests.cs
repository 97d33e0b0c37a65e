using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.ConfigurationParameter;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.ProfinetLibrary.Gsdml;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// GSDML export of a CANopen network (part 004): devices read from EDS files, the base GSDML shipped with the program.
    /// </summary>
    [Collection("GlobalState")]
    public sealed class ProfinetLibraryExportTests : IDisposable
    {
        private static readonly XNamespace Ns = "http://www.profibus.com/GSDML/2003/11/DeviceProfile";
        private static readonly string BaseGsdml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gsdml", "GSDML-V2.2-CANopen-PN-Base.xml");
        private readonly string dir = Path.Combine(Path.GetTempPath(), "p004_" + Guid.NewGuid().ToString("N"));

        public ProfinetLibraryExportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static string Obj(string index, string name, string type, string access, string value, string extra = "")
        {
            return string.Format("[{0}]\nParameterName={1}\nDataType={2}\nAccessType={3}\nDefaultValue={4}\n{5}\n", index, name, type, access, value, extra);
        }

        private static string Record(string index, string name, params string[] subs)
        {
            return string.Format("[{0}]\nParameterName={1}\nObjectType=0x9\nSubNumber={2}\n", index, name, subs.Length) + string.Concat(subs);
        }

        // A DCF of a CiA 401 device: TPDO1 maps two input bytes, RPDO1 one output byte; monitored by heartbeat or guarding
        private DeviceParameter Device(byte nodeId, string name, string tpdoCobId, bool heartbeat, string eventTimer = null)
        {
            var monitoring = heartbeat
                ? Obj("1017", "Producer heartbeat time", "0x0006", "rw", "10")
                : Obj("100C", "Guard time", "0x0006", "rw", "10") + Obj("100D", "Life time factor", "0x0005", "rw", "3");
            var tpdoSubs = new List<string>
            {
                Obj("1800sub0", "Highest sub-index", "0x0005", "ro", "5"),
                Obj("1800sub1", "COB-ID", "0x0007", "rw", tpdoCobId),
                Obj("1800sub2", "Transmission type", "0x0005", "rw", "0xFF"),
            };
            if (eventTimer != null)
                tpdoSubs.Add(Obj("1800sub5", "Event timer", "0x0006", "rw", eventTimer));
            var eds = "[FileInfo]\nFileName=" + name + ".dcf\nEDSVersion=4.0\n\n" +
                      "[DeviceInfo]\nVendorName=Test Vendor\nVendorNumber=0xAB\nProductName=Product " + name + "\nProductNumber=0x1\nRevisionNumber=0x1\nOrderCode=ORD-" + name + "\nNrOfRXPDO=1\nNrOfTXPDO=1\n\n" +
                      "[DeviceComissioning]\nNodeID=" + nodeId + "\nNodeName=" + name + "\nBaudrate=250\n\n" +
                      "[MandatoryObjects]\nSupportedObjects=2\n1=0x1000\n2=0x1001\n\n" +
                      Obj("1000", "Device type", "0x0007", "ro", "0x191") + Obj("1001", "Error register", "0x0005", "ro", "0") +
                      "[OptionalObjects]\nSupportedObjects=" + (heartbeat ? 7 : 8) + "\n1=0x1400\n2=0x1600\n3=0x1800\n4=0x1A00\n5=0x6000\n6=0x6200\n7=" + (heartbeat ? "0x1017" : "0x100C\n8=0x100D") + "\n\n" +
                      monitoring +
                      Record("1400", "RPDO1 communication", Obj("1400sub0", "Highest sub-index", "0x0005", "ro", "2"),
                          Obj("1400sub1", "COB-ID", "0x0007", "rw", "$NODEID+0x200"), Obj("1400sub2", "Transmission type", "0x0005", "rw", "0xFF")) +
                      Record("1600", "RPDO1 mapping", Obj("1600sub0", "Mapped objects", "0x0005", "rw", "1"), Obj("1600sub1", "Entry 1", "0x0007", "rw", "0x62000108")) +
                      Record("1800", "TPDO1 communication", tpdoSubs.ToArray()) +
                      Record("1A00", "TPDO1 mapping", Obj("1A00sub0", "Mapped objects", "0x0005", "rw", "2"),
                          Obj("1A00sub1", "Entry 1", "0x0007", "rw", "0x60000108"), Obj("1A00sub2", "Entry 2", "0x0007", "rw", "0x60000208")) +
                      "[6000]\nParameterName=Inputs\nObjectType=0x8\nSubNumber=3\n" + Obj("6000sub0", "Number", "0x0005", "ro", "2") +
                      Obj("6000sub1", "Input " + name + " 1", "0x0005", "ro", "0", "PDOMapping=1") + Obj("6000sub2", "Input " + name + " 2", "0x0005", "ro", "0", "PDOMapping=1") +
                      "[6200]\nParameterName=Outputs\nObjectType=0x8\nSubNumber=2\n" + Obj("6200sub0", "Number", "0x0005", "ro", "1") +
                      Obj("6200sub1", "Output " + name, "0x0005", "rw", "0", "PDOMapping=1") +
                      "[ManufacturerObjects]\nSupportedObjects=1\n1=0x2100\n\n" + Obj("2100", "Gain", "0x0008", "rw", "0", "ParameterValue=1.5");
            var file = Path.Combine(dir, name + ".dcf");
            File.WriteAllText(file, eds.Replace("\n", "\r\n"));
            var device = EdsDeviceConfig.CreateFromFile(file);
            return new DeviceParameter(device, new PdoConfiguration(device));
        }

        private static ISO15745Profile BaseProfile()
        {
            return ISO15745Profile.LoadFromFile(BaseGsdml);
        }

        private static CanOpenManagerParameter Manager(ISO15745Profile profile)
        {
            var module = profile.ProfileBody.ApplicationProcess.ModuleList.Single(m => m.ID == "DAP1.Module.IDENTIFIER.1");
            return new CanOpenManagerParameter(module.VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0], false);
        }

        private static byte[] ConstBytes(XElement record)
        {
            return record.Element(Ns + "Const").Attribute("Data").Value.Split(',').Select(s => byte.Parse(s.Trim())).ToArray();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportWritesOneModulePerDeviceWithPdoDataAndNodeConfiguration(bool pn2)
        {
            var a = Device(2, "IO_A", "$NODEID+0x180", true, "1");
            var b = Device(5, "IO_B", "$NODEID+0x180", false);
            a.Device.SdoTimeout = 300;
            a.Device.IsMandatory = true;
            a.Device.VerifyDeviceType = true;
            var dest = Path.Combine(dir, "out", "export.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(dest));

            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                new GsdmlExport(dest, BaseProfile(), new[] { b, a }, BaseGsdml, pn2).Export();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            var doc = XDocument.Load(dest);
            // the fixer merged the template's header (with its comment) and, for the PN/2, added the V2.4 access point
            Assert.Single(doc.Root.Nodes().OfType<XComment>());
            Assert.Single(doc.Root.Elements(Ns + "ProfileHeader"));
            Assert.Equal(pn2, doc.Descendants(Ns + "DeviceAccessPointList").Elements(Ns + "DeviceAccessPointItem")
                .Any(d => (string)d.Attribute("ID") == "v2dot4" && d.Element(Ns + "ModuleInfo") != null));
            Assert.True(File.Exists(Path.Combine(dir, "out", "GSDML-CANopen-PN.png")));
            var ap = doc.Root.Element(Ns + "ProfileBody").Element(Ns + "ApplicationProcess");

            // template modules first, then the devices ordered by node id
            var modules = ap.Element(Ns + "ModuleList").Elements(Ns + "ModuleItem").ToList();
            Assert.Equal(new[] { "DAP1.Module.IDENTIFIER.0", "DAP1.Module.IDENTIFIER.1", "(1001)[2|IO_A]", "(1001)[5|IO_B]" },
                modules.Select(m => (string)m.Attribute("ID")));
            Assert.Equal("CANOPEN_V1.03(1004)[4]", (string)modules[2].Attribute("ModuleIdentNumber"));
            var refs = ap.Element(Ns + "DeviceAccessPointList").Elements(Ns + "DeviceAccessPointItem").First()
                .Element(Ns + "UseableModules").Elements(Ns + "ModuleItemRef").ToList();
            Assert.Equal(new[] { "1", "2", "3", "4" }, refs.Select(r => (string)r.Attribute("FixedInSlots")));
            Assert.Equal("(1001)[5|IO_B]", (string)refs[3].Attribute("ModuleItemTarget"));

            // device submodule (node configuration record) and one PDO submodule with the mapped objects
            var subs = modules[2].Element(Ns + "VirtualSubmoduleList").Elements(Ns + "VirtualSubmoduleItem").ToList();
            Assert.Equal(2, subs.Count);
            Assert.Equal(2, modules[2].Element(Ns + "SubslotList").Elements().Count());
            Assert.Equal(pn2, subs[1].Attribute("MayIssueProcessAlarm") != null);
            var io = subs[1].Element(Ns + "IOData");
            Assert.Equal(new[] { "Input IO_A 1", "Input IO_A 2" }, io.Element(Ns + "Input").Elements(Ns + "DataItem").Select(d => (string)d.Attribute("TextId")));
            Assert.Equal(new[] { "Output IO_A" }, io.Element(Ns + "Output").Elements(Ns + "DataItem").Select(d => (string)d.Attribute("TextId")));

            var record = subs[0].Element(Ns + "RecordDataList").Element(Ns + "ParameterRecordDataItem");
            Assert.Equal(pn2 ? 19 : 14, record.Elements(Ns + "Ref").Count());
            var data = ConstBytes(record);
            Assert.Equal(new byte[] { 1, 1, 2, 0, 10 }, data.Take(5));           // version, network, node id, producer heartbeat 10 ms
            Assert.Equal(1, data[19] & 1);                                         // mandatory slave
            Assert.Equal(new byte[] { 0x01, 0x2C }, data.Skip(20).Take(2));      // SDO timeout 300 ms
            Assert.Equal(new byte[] { 0, 0, 0x01, 0x91 }, data.Skip(24).Take(4)); // device type to verify, from the EDS default
            Assert.Equal((uint)data.Length, (uint)record.Attribute("Length"));
            Assert.Equal("1", (string)record.Elements(Ns + "Ref").Single(r => ((string)r.Attribute("TextId")).EndsWith("MandatorySlave")).Attribute("DefaultValue"));
            // the changed manufacturer object 0x2100 (REAL32 1.5) follows the 48 fixed bytes
            Assert.Equal(new byte[] { 0x21, 0x00, 0, 0, 0, 0, 4, 0x3F, 0xC0, 0, 0 }, data.Skip(48));
            var bData = ConstBytes(modules[3].Descendants(Ns + "ParameterRecordDataItem").First());
            Assert.Equal(new byte[] { 0, 10, 3 }, bData.Skip(7).Take(3));       // guard time, life time factor

            // texts: template texts kept, new TextIds added, record Ref TextIds resolved by the template
            var texts = ap.Element(Ns + "ExternalTextList").Element(Ns + "PrimaryLanguage").Elements(Ns + "Text")
                .ToDictionary(t => (string)t.Attribute("TextId"), t => (string)t.Attribute("Value"));
            Assert.Equal("Product IO_A", texts["Product IO_A"]);
            Assert.Equal("Input IO_B 2", texts["Input IO_B 2"]);
            Assert.Equal("Node ID", texts["ParameterRecordDataItem.ParameterRecordDataStructure.NodeId"]);
            Assert.Contains(pn2 ? "TextId_2" : "TextId_1", texts.Keys);
        }

        [Fact]
        public void ExportRefusesTwoPdosWithOneCobId()
        {
            var a = Device(2, "IO_A", "$NODEID+0x180", true);
            var b = Device(5, "IO_B", "0x182", true);
            var dest = Path.Combine(dir, "clash.xml");
            Assert.Throws<GsdmlExport.MessageBoxException>(() => new GsdmlExport(dest, BaseProfile(), new[] { a, b }, BaseGsdml, false).Export());
            Assert.False(File.Exists(dest));
        }

        [Fact]
        public void BusloadOfAKnownNetworkAndOfAnOverloadedOne()
        {
            var devices = new[] { Device(2, "IO_A", "$NODEID+0x180", true, "1"), Device(5, "IO_B", "$NODEID+0x180", false) };
            var profile = BaseProfile();
            bool recommendations = false;
            // 250 kbit/s: heartbeat 55 bit / 10 ms = 2 %, TPDO 63 bit / 1 ms = 25 %, guarding 55 bit / 30 ms (guard time x life time factor) = 1 %
            Assert.Equal(28, GsdmlExport.checkBusload(true, profile, devices, false, ref recommendations));
            Assert.False(recommendations);

            Manager(profile).Bitrate = CanBaudrates.bps10;
            Assert.True(GsdmlExport.checkBusload(true, profile, devices, false, ref recommendations) >= 90);
            Assert.True(recommendations);
        }

        [Fact]
        public void ManagerSettingsOfTheProgramAreSharedPerRecord()
        {
            var record = BaseProfile().ProfileBody.ApplicationProcess.ModuleList[1].VirtualSubmoduleList[0].RecordDataList.ParameterRecordDataItem[0];
            new CanOpenManagerParameter(record, true) { PNCompatibilityModeLoadedFromProject = true, PNCompatibilityMode = true };
            var other = new CanOpenManagerParameter(record, true);
            Assert.True(other.PNCompatibilityModeLoadedFromProject && other.PNCompatibilityMode && other.IsPN2());
            Assert.Equal(0x5F, new ConstEntry(record.Const[0]).Data[19]);   // the PN/2 writes the compatibility bit (bit 6)
        }
    }
}
