using System;
using System.IO;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// Reading EDS files into devices, writing DCF files and compressed device images (part 003).
    /// </summary>
    [Collection("GlobalState")]
    public sealed class DeviceConfigurationEdsTests : IDisposable
    {
        internal const string DeviceInfo401 = @"[FileInfo]
FileName=io401.eds
FileVersion=1
EDSVersion=4.0
CreatedBy=Test

[DeviceInfo]
VendorName=Test Vendor
VendorNumber=0x000000AB
ProductName=IO 401
ProductNumber=0x00001234
RevisionNumber=0x00010002
BaudRate_125=1
BaudRate_800=1
SimpleBootUpSlave=1
Granularity=8
NrOfRXPDO=1
NrOfTXPDO=1
";

        internal const string Objects401 = @"
[DummyUsage]
Dummy0001=0
Dummy0005=1
Dummy0007=1

[Comments]
Lines=1
Line1=CiA 401 test device

[MandatoryObjects]
SupportedObjects=2
1=0x1000
2=0x1018

[1000]
ParameterName=Device type
DataType=0x0007
AccessType=ro
DefaultValue=0x000F0191
PDOMapping=0

[1018]
ParameterName=Identity object
ObjectType=0x9
SubNumber=2

[1018sub0]
ParameterName=Number of entries
DataType=0x0005
AccessType=ro
DefaultValue=1

[1018sub1]
ParameterName=Vendor ID
DataType=0x0007
AccessType=ro
DefaultValue=0xAB

[OptionalObjects]
SupportedObjects=8
1=0x1017
2=0x1400
3=0x1600
4=0x1800
5=0x1A00
6=0x6000
7=0x6200
8=0x1016

[1016]
ParameterName=Consumer heartbeat time
ObjectType=0x8
SubNumber=2
[1016sub0]
ParameterName=Number of entries
DataType=0x0005
AccessType=ro
DefaultValue=1
[1016sub1]
ParameterName=Consumer heartbeat time
DataType=0x0007
AccessType=rw
DefaultValue=0

[1017]
ParameterName=Producer heartbeat time
DataType=0x0006
AccessType=rw
DefaultValue=0

[1400]
ParameterName=RPDO1 communication parameter
ObjectType=0x9
SubNumber=3
[1400sub0]
ParameterName=Highest sub-index
DataType=0x0005
AccessType=ro
DefaultValue=2
[1400sub1]
ParameterName=COB-ID
DataType=0x0007
AccessType=rw
DefaultValue=$NODEID+0x200
[1400sub2]
ParameterName=Transmission type
DataType=0x0005
AccessType=rw
DefaultValue=0xFF

[1600]
ParameterName=RPDO1 mapping
ObjectType=0x9
SubNumber=2
[1600sub0]
ParameterName=Number of mapped objects
DataType=0x0005
AccessType=rw
DefaultValue=1
[1600sub1]
ParameterName=Mapping entry 1
DataType=0x0007
AccessType=rw
DefaultValue=0x62000108

[1800]
ParameterName=TPDO1 communication parameter
ObjectType=0x9
SubNumber=3
[1800sub0]
ParameterName=Highest sub-index
DataType=0x0005
AccessType=ro
DefaultValue=2
[1800sub1]
ParameterName=COB-ID
DataType=0x0007
AccessType=rw
DefaultValue=$NODEID+0x180
[1800sub2]
ParameterName=Transmission type
DataType=0x0005
AccessType=rw
DefaultValue=0xFF

[1A00]
ParameterName=TPDO1 mapping
ObjectType=0x9
SubNumber=2
[1A00sub0]
ParameterName=Number of mapped objects
DataType=0x0005
AccessType=rw
DefaultValue=1
[1A00sub1]
ParameterName=Mapping entry 1
DataType=0x0007
AccessType=rw
DefaultValue=0x60000108

[6000]
ParameterName=Read input 8 bit
ObjectType=0x8
SubNumber=2
[6000sub0]
ParameterName=Number of input 8 bit
DataType=0x0005
AccessType=ro
DefaultValue=1
[6000sub1]
ParameterName=Read input 1h to 8h
DataType=0x0005
AccessType=ro
PDOMapping=1

[6200]
ParameterName=Write output 8 bit
ObjectType=0x8
SubNumber=3
[6200sub0]
ParameterName=Number of output 8 bit
DataType=0x0005
AccessType=ro
DefaultValue=2
[6200sub1]
ParameterName=Write output 1h to 8h
DataType=0x0005
AccessType=rww
DefaultValue=0
LowLimit=0x00
HighLimit=0x7F
PDOMapping=1
[6200sub2]
ParameterName=Write output 9h to 10h
DataType=0x0005
AccessType=rww
PDOMapping=1

[SupportedModules]
NrOfEntries=1

[M1ModuleInfo]
ProductName=16 DI
ProductRevision=1
OrderCode=DI16

[M1FixedObjects]
NrOfEntries=1
1=0x6100

[M1Fixed6100]
ParameterName=Read input 16 bit
ObjectType=0x8
SubNumber=2
[M1Fixed6100sub0]
ParameterName=Number of input 16 bit
DataType=0x0005
AccessType=ro
DefaultValue=1
[M1Fixed6100sub1]
ParameterName=Read input 1h to 10h
DataType=0x0006
AccessType=ro
PDOMapping=1

[M1Comments]
Lines=1
Line1=16 digital inputs
";

        private const string Plain301 = @"[DeviceInfo]
VendorName=Other Vendor
VendorNumber=0x00000010
ProductName=Plain 301
ProductNumber=0x2

[MandatoryObjects]
SupportedObjects=2
1=0x1000
2=0x1001

[1000]
ParameterName=Device type
DataType=0x0007
AccessType=ro
DefaultValue=0

[1001]
ParameterName=Error register
DataType=0x0005
AccessType=ro
PDOMapping=1

[ManufacturerObjects]
SupportedObjects=1
1=0x2000

[2000]
ParameterName=Gain
DataType=0x0003
AccessType=rw
DefaultValue=-5
LowLimit=-100
HighLimit=100
";

        private readonly string folder = Path.Combine(Path.GetTempPath(), "dev003-" + Guid.NewGuid().ToString("N"));

        public DeviceConfigurationEdsTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>As DeviceLibraryManager.GetDevice does it.</summary>
        private Device Import(string name, string text)
        {
            var eds = EdsDeviceConfig.CreateFromFile(Write(name, text));
            DcfValidator.ValidateDeviceConfigStructure(eds);
            return new Device(eds);
        }

        private static IObjectEntity Sub(IDevice device, ushort index, int subIndex)
        {
            return device[index].SubObjects.Single(a => a.SubIndex == subIndex);
        }

        [Fact]
        public void ReadsCiA401DeviceWithPdosModulesAndDummies()
        {
            var device = Import("io401.eds", DeviceInfo401 + Objects401);

            Assert.Equal("0x000000AB", device.DeviceInfo.VendorNumber);
            Assert.Equal("0x00001234", device.DeviceInfo.ProductNumber);
            Assert.Equal("0x00010002", device.DeviceInfo.ProductRevision);
            Assert.True(device.DeviceInfo.BaudRate800);
            Assert.Equal(8, device.DeviceInfo.Granularity);
            Assert.Equal(new ushort[] { 0x1000, 0x1016, 0x1017, 0x1018, 0x1400, 0x1600, 0x1800, 0x1A00, 0x6000, 0x6200 }, device.AllObjects.Select(a => (ushort)a.ObjectIndex).OrderBy(a => a));

            Assert.Equal(ObjectTypes.Var, device[0x1000].ObjectType);
            Assert.Equal(DataTypes.Unsigned32, device[0x1000].DataType);
            Assert.Equal(401, new DeviceTypeEntry(device).DeviceProfileNumber);
            Assert.Equal(ObjectTypes.Record, device[0x1018].ObjectType);
            // the identity shown on the device information page comes from the EDS default
            Assert.Equal(0xABu, DeviceIdentityRecord.Create(device).VendorId);
            var output = Sub(device, 0x6200, 1);
            Assert.True(output.IsSubObject);
            Assert.Equal(DataTypes.Unsigned8, output.DataType);
            Assert.Equal(AccessTypes.Rww, output.AccessType);
            Assert.True(output.PdoMapping);
            Assert.Equal("0x00", output.LowLimit);
            Assert.Equal("0x7F", output.HighLimit);
            Assert.Null(device[0x1005]);

            var pdos = new PdoConfiguration(device);
            Assert.Same(Sub(device, 0x6000, 1), pdos.TxPdoMapping.Single().MappedObjects.Single());
            Assert.Same(Sub(device, 0x6200, 1), pdos.RxPdoMapping.Single().MappedObjects.Single());
            Assert.Equal(0x181u, pdos.TransmitPdoCommunicationParameters.Single().ParseCommunicationObjectId(1));

            var module = device.SupportedModules.Modules.Single();
            Assert.Equal(1, module.ModuleIndex);
            Assert.Equal("16 DI", module.ModuleInfo.ProductName);
            Assert.Equal(new[] { "16 digital inputs" }, module.ModuleComments.Lines);
            var fixedObject = module.FixedObjects.Objects.Single();
            Assert.Equal(0x6100u, fixedObject.ObjectIndex);
            Assert.Equal(DataTypes.Unsigned16, fixedObject.SubObjects.Single(a => a.SubIndex == 1).DataType);

            Assert.Equal(new[] { DataTypes.Boolean, DataTypes.Unsigned8, DataTypes.Unsigned32 }, device.DummyUsage.Dummies.Select(a => a.DataType).ToArray());
            Assert.Equal(new[] { false, true, true }, device.DummyUsage.Dummies.Select(a => a.PdoMapping));
            Assert.Equal(new[] { "CiA 401 test device" }, device.Comments.Lines);
        }

        [Fact]
        public void DcfFileHoldsTheDeviceAndItsParameterValues()
        {
            var device = Import("io401.eds", DeviceInfo401 + Objects401);
            device.NodeId = 5;
            Sub(device, 0x6200, 1).ParameterValue = "0x12";
            new ProducerHeartbeat(device).HeartbeatTime = 100;

            string fileName;
            new EdsDeviceConfig(device).SaveToFile(folder, out fileName);

            Assert.Equal(".dcf", Path.GetExtension(fileName));
            var text = File.ReadAllText(fileName);
            Assert.Contains("[DeviceComissioning]", text);
            Assert.Contains("ParameterValue=0x12", text);
            var dcf = EdsDeviceConfig.CreateFromFile(fileName);
            Assert.Equal(5, dcf.NodeId);
            Assert.Equal(device.AllObjects.Select(a => a.ObjectIndex).OrderBy(a => a), dcf.AllObjects.Select(a => a.ObjectIndex).OrderBy(a => a));
            Assert.Equal("0x12", Sub(dcf, 0x6200, 1).ParameterValue);
            Assert.Equal(100, new ProducerHeartbeat(dcf).HeartbeatTime);
            Assert.Equal(DataTypes.Unsigned8, Sub(dcf, 0x6200, 1).DataType);
            Assert.Equal("0x7F", Sub(dcf, 0x6200, 1).HighLimit);
            Assert.Equal(Path.GetFileName(fileName), dcf.FileInfo.FileName);
            Assert.Equal("0x000000AB", dcf.DeviceInfo.VendorNumber);
        }

        [Fact]
        public void CompressedImageGivesAnEqualDevice()
        {
            var device = Import("io401.eds", DeviceInfo401 + Objects401);
            device.NodeId = 9;
            device.ConnectedModules.ModuleIndices = new ushort[] { 1 };
            Sub(device, 0x1400, 2).ParameterValue = "0x01";

            var loaded = new Device(EdsDeviceConfig.LoadCompressed(new EdsDeviceConfig(device).SaveCompressed()));

            Assert.Equal(9, loaded.NodeId);
            Assert.Equal(new ushort[] { 1 }, loaded.ConnectedModules.ModuleIndices);
            Func<IDevice, string[]> describe = d => d.AllObjects.SelectMany(o => new[] { o }.Concat(o.SubObjects))
                .Select(o => string.Join("|", o.ObjectIndex, o.SubIndex, o.ParameterName, o.DataType, o.AccessType, o.ObjectType, o.DefaultValue, o.LowLimit, o.HighLimit, o.PdoMapping, o.ParameterValue))
                .OrderBy(a => a).ToArray();
            Assert.Equal(describe(device), describe(loaded));
            Assert.Equal(0x6100u, loaded.SupportedModules.Modules.Single().FixedObjects.Objects.Single().ObjectIndex);
            Assert.Equal(device.DummyUsage.Dummies.Select(a => a.Name), loaded.DummyUsage.Dummies.Select(a => a.Name));
            Assert.Equal(device.Comments.Lines, loaded.Comments.Lines);
        }

        [Fact]
        public void MalformedEdsIsRefused()
        {
            Assert.Throws<FormatException>(() => EdsDeviceConfig.CreateFromFile(Write("noinfo.eds", Objects401)));
            Assert.Throws<FormatException>(() => EdsDeviceConfig.CreateFromFile(Write("badindex.eds", Plain301.Replace("2=0x1001", "2=0x10G1"))));
        }
    }
}
