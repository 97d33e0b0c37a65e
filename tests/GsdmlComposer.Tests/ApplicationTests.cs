using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using GsdmlComposer.Application;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.DeviceConfiguration.CanGuiEntities;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.Utilities;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// Part 002: the workspace lock, the device library, project files and the DCF/GSDML export.
    /// The lock file (in the settings folder) and the library root are process-wide: these tests run in the GlobalState collection.
    /// </summary>
    [Collection("GlobalState")]
    public sealed class ApplicationTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "p002-" + Guid.NewGuid().ToString("N"));

        public ApplicationTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string WriteEds(string fileName, string productName)
        {
            string path = Path.Combine(_dir, fileName);
            File.WriteAllText(path, string.Format(Eds, fileName, productName));
            return path;
        }

        [Fact]
        public void LockRefusesASecondWorkspaceUntilUnlocked()
        {
            var first = new Workspace();
            var second = new Workspace();
            Assert.True(first.Open() && first.TryLock());
            try
            {
                Assert.True(second.Open());
                Assert.False(second.TryLock());
            }
            finally
            {
                first.Unlock();
            }
            Assert.True(second.TryLock());
            second.Unlock();
        }

        [Fact]
        public void LockFileOfARunningProcessRefusesAndOfAnEndedOneNot()
        {
            // another process (Mono does not refuse its open file) shows up by the id in the lock file
            string lockFile = Path.Combine(MySettings.AppDataDirectory, "GsdmlComposer.lock");
            var ws = new Workspace();
            var self = System.Diagnostics.Process.GetCurrentProcess();
            File.WriteAllText(lockFile, self.Id + "@" + self.StartTime.Ticks);
            Assert.False(ws.TryLock());
            File.WriteAllText(lockFile, int.MaxValue + "@0");
            Assert.True(ws.TryLock());
            ws.Unlock();
        }

        [Fact]
        public void LibraryImportsReloadsRemovesAndDeletesAll()
        {
            FieldInfo root = typeof(DeviceLibraryManager).GetField("DefaultLibraryFilePath");
            object defaultRoot = root.GetValue(null);
            string library = Path.Combine(_dir, "library");
            Directory.CreateDirectory(library);
            // the library is kept where the manager is told, not in the default folder
            root.SetValue(null, Path.Combine(_dir, "default"));
            try
            {
                string edsA = WriteEds("a.eds", "Device A"), edsB = WriteEds("B.EDS", "Device B"), edsC = WriteEds("c.eds", "Device C");
                var manager = new DeviceLibraryManager(library);
                var a = new DeviceLibraryEntry(manager) { DeviceName = "A", EdsFullFilename = edsA, VendorId = 0xAB, ImageData = "iVBO" };
                var b = new DeviceLibraryEntry(manager) { DeviceName = "B", EdsFullFilename = edsB, ProfileNo = 401, EdsMd5Sum = "md5" };
                manager.Add(a);
                manager.Add(b);
                manager.SaveToXml();
                Assert.Equal(Path.Combine(library, a.Guid.ToString(), "a.eds"), a.EdsFullFilename);
                Assert.True(File.Exists(a.EdsFullFilename) && File.Exists(b.EdsFullFilename));

                var reloaded = new DeviceLibraryManager(library);
                var entries = reloaded.GetDevices().ToList();
                Assert.Equal(new[] { "A", "B" }, entries.Select(e => e.DeviceName));
                Assert.Equal(new[] { a.EdsFullFilename, b.EdsFullFilename }, entries.Select(e => e.EdsFullFilename));
                Assert.Equal("iVBO", reloaded.GetImageDataFromGuid(a.Guid));
                Assert.Equal(new object[] { b.Guid, 401u, "md5" }, new object[] { entries[1].Guid, entries[1].ProfileNo, entries[1].EdsMd5Sum });
                Assert.Equal("Device B", reloaded.GetDevice(entries[1]).DeviceInfo.ProductName);

                // an entry removed before it was imported leaves the user's file alone
                var c = new DeviceLibraryEntry(reloaded) { DeviceName = "C", EdsFullFilename = edsC };
                reloaded.Add(c);
                reloaded.Remove(c);
                reloaded.Remove(entries[0]);
                reloaded.SaveToXml();
                Assert.True(File.Exists(edsA) && File.Exists(edsC));
                Assert.False(Directory.Exists(Path.GetDirectoryName(a.EdsFullFilename)));
                Assert.Equal(new[] { "B" }, new DeviceLibraryManager(library).GetDevices().Select(e => e.DeviceName));

                root.SetValue(null, library);
                DeviceLibraryManager.DeleteAll();
                Assert.False(Directory.Exists(library));
            }
            finally
            {
                root.SetValue(null, defaultRoot);
            }
        }

        private static Workspace NewWorkspace()
        {
            var ws = new Workspace { WorkspaceMode = WorkspaceBase.WorkspaceModes.wmProfinetIO };
            ws.LoadXMLDeviceProfile();
            return ws;
        }

        private NetworkManager NewNetwork()
        {
            string eds = WriteEds("io.eds", "IO device");
            var groups = new[] { new Group(0, 0, "Devices"), new Group(1, 1, "Drives") { Description = "axis 1..2" } };
            var network = new NetworkManager(groups);
            byte nodeId = 1;
            foreach (var place in new[] { new { Group = groups[0], Index = 0 }, new { Group = groups[1], Index = 0 }, new { Group = groups[1], Index = 1 } })
            {
                var item = new GroupItem(new UndoRedoDevice(new Device(EdsDeviceConfig.CreateFromFile(eds))), place.Group, place.Index, Guid.NewGuid(), null);
                item.DeviceConfig.Name = "Node " + nodeId;
                item.DeviceConfig.NodeId = nodeId;
                item.DeviceConfig.DisplayPos = new PointF(10.5f * nodeId, 20.25f);
                item.DeviceConfig.BootDelay = (ushort)(100 + nodeId);
                item.DeviceConfig.IsMandatory = nodeId == 2;
                item.DeviceConfig[0x1017].ParameterValue = "0x" + (nodeId * 100).ToString("X");
                place.Group.Add(item);
                nodeId++;
            }
            return network;
        }

        [Fact]
        public void ProjectSavedAndOpenedGivesTheSameNetwork()
        {
            var ws = NewWorkspace();
            var network = NewNetwork();
            ws.CanOpenManager.NodeId = 5;
            ws.OtherSettings.NetworkEditorZoomlevel = 150;
            ws.CurrentProjectsSettings.ExportDirectory = _dir;
            string file = Path.Combine(_dir, "project.xml");
            new ProjectLoader { ProjectFile = file }.Save(network, ws);

            var opened = NewWorkspace();
            var loaded = new ProjectLoader().Load(file, opened);

            Func<NetworkManager, string[]> groups = n => n.Groups.Select(g => string.Join("|", g.Id, g.Index, g.Name, g.Description, g.Count)).ToArray();
            Func<NetworkManager, string[]> devices = n => n.Devices.Select(d => string.Join("|",
                d.Group.Id, d.Index, d.EdsGuid, d.DeviceConfig.Name, d.DeviceConfig.NodeId, d.DeviceConfig.DisplayPos,
                d.DeviceConfig.BootDelay, d.DeviceConfig.IsMandatory, d.DeviceConfig[0x1017].ParameterValue)).ToArray();
            Assert.Equal(groups(network), groups(loaded));
            Assert.Equal(devices(network), devices(loaded));
            Assert.Equal(5, opened.CanOpenManager.NodeId);
            Assert.Equal(150, opened.OtherSettings.NetworkEditorZoomlevel);
            Assert.Equal(_dir, opened.CurrentProjectsSettings.ExportDirectory);
        }

        [Fact]
        public void ProjectWithoutDevicesIsWrittenAndOpens()
        {
            string file = Path.Combine(_dir, "empty.xml");
            new ProjectLoader { ProjectFile = file }.Save(new NetworkManager(), NewWorkspace());

            var loaded = new ProjectLoader().Load(file, NewWorkspace());
            Assert.Equal(new[] { "Devices" }, loaded.Groups.Select(g => g.Name));
            Assert.Empty(loaded.Devices);
        }

        internal const string Eds = @"[FileInfo]
FileName={0}
FileVersion=1
EDSVersion=4.0

[DeviceInfo]
VendorName=Test
VendorNumber=0xAB
ProductName={1}
ProductNumber=0x10
RevisionNumber=0x1
BaudRate_125=1
SimpleBootUpSlave=1
NrOfRXPDO=0
NrOfTXPDO=0

[MandatoryObjects]
SupportedObjects=2
1=0x1000
2=0x1001

[1000]
ParameterName=Device type
DataType=0x0007
AccessType=ro
DefaultValue=0x00000191
PDOMapping=0

[1001]
ParameterName=Error register
DataType=0x0005
AccessType=ro
DefaultValue=0
PDOMapping=0

[OptionalObjects]
SupportedObjects=1
1=0x1017

[1017]
ParameterName=Producer heartbeat time
DataType=0x0006
AccessType=rw
DefaultValue=0
PDOMapping=0

[ManufacturerObjects]
SupportedObjects=0
";
    }
}
