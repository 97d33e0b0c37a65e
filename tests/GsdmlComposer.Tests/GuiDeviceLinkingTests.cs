using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Gui;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.DummyForms;
using GsdmlComposer.Gui.ViewModels;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// Windows of the View menu on a network of two CANopen devices: the object linking matrix (producers and consumers of
    /// the network, the consumer's receive objects as columns, the producer's transmit PDOs and their objects as rows, a cell
    /// selecting both), the consumer/producer list, and closing tabs.
    /// </summary>
    [Collection("GlobalState")]
    public sealed class GuiDeviceLinkingTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gui12b-" + Guid.NewGuid().ToString("N"));
        private readonly FieldInfo libraryRoot = typeof(DeviceLibraryManager).GetField("DefaultLibraryFilePath");
        private readonly object defaultLibraryRoot;
        private readonly MainForm form;
        private readonly ViewModelManager viewModels;

        public GuiDeviceLinkingTests()
        {
            Directory.CreateDirectory(dir);
            defaultLibraryRoot = libraryRoot.GetValue(null);
            libraryRoot.SetValue(null, Path.Combine(dir, "library"));
            var workspace = new Workspace();
            workspace.Open();
            form = new MainForm(new[] { "-1" }, workspace);
            form.Show();
            GuiDeviceConfigTests.Pump();
            viewModels = ViewModelManager.GetInstance();
            foreach (string name in new[] { "Input", "Output" })
            {
                File.WriteAllText(Path.Combine(dir, name + ".eds"), DeviceConfigurationEdsTests.DeviceInfo401 + DeviceConfigurationEdsTests.Objects401);
                var entry = new DeviceLibraryEntry(viewModels.DeviceLibraryViewModel.LibraryManager) { DeviceName = name, EdsFullFilename = Path.Combine(dir, name + ".eds") };
                viewModels.DeviceLibraryViewModel.LibraryManager.Add(entry);
                SolutionViewModel solution = viewModels.SolutionViewModel;
                solution.DropDestinationGroup = solution.Groups.First();
                solution.DropLibraryEntry = entry;
                solution.DropDestinationIndex = 9;
                solution.AddDropLibraryDevice();
            }
        }

        public void Dispose()
        {
            form.ProjectChanged = false;
            form.Dispose();
            libraryRoot.SetValue(null, defaultLibraryRoot);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LinkingMatrix_ListsTheDevicesWithPdos_AndShowsTheirObjects()
        {
            GroupItem[] devices = viewModels.NetworkManager.Devices.ToArray();

            ShowMatrix(form);
            var control = GuiDeviceConfigTests.Find<ObjectLinkingControl>(form.MainFormDockPanel.Contents.OfType<DummyObjectLinkingMatrix>().Single()).Single();
            ComboBox[] boxes = GuiDeviceConfigTests.Find<ComboBox>(control).ToArray();
            Assert.All(boxes, b => Assert.Equal(devices, b.Items.Cast<GroupItem>()));

            boxes.Single(b => b.Name == "cbProducers").SelectedIndex = 0;
            boxes.Single(b => b.Name == "cbConsumers").SelectedIndex = 1;
            GuiDeviceConfigTests.Pump();
            Assert.Equal(new[] { "6200sub1" }, Labels(control.flpHorizontal));
            Assert.Equal(new[] { "TPDO1 mapping", "6000sub1" }, Labels(control.flpVertical));

            // the mouse over the cell of the input object and the output object
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control.gridPanel1, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 30, 0) });
            GuiDeviceConfigTests.Pump();
            ObjectLinkingViewModel linking = viewModels.ObjectLinkingViewModel;
            Assert.Same(devices[0].DeviceConfig[0x6000].SubObjects.Single(s => s.SubIndex == 1), linking.SelectedTransmitPdoEntry);
            Assert.Same(devices[1].DeviceConfig[0x6200].SubObjects.Single(s => s.SubIndex == 1), linking.SelectedReceivePdo);
            Assert.Equal("RPDO1 mapping", linking.ActiceReceivePdoMapping.ToString());

            // a device added while the window is hidden is listed when it shows again
            form.MainFormDockPanel.Contents.OfType<DummyObjectLinkingMatrix>().Single().Hide();
            viewModels.SolutionViewModel.AddDropLibraryDevice();
            ShowMatrix(form);
            Assert.All(boxes, b => Assert.Equal(3, b.Items.Count));

            // a new project hands the window a new linking view model (the binding does it on .NET; Mono follows no PropertyChanged)
            form.ProjectChanged = false;
            ((ToolStripItem)typeof(MainForm).GetField("contextMenu_New_NW", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
            control.ViewModel = viewModels.ObjectLinkingViewModel;
            ShowMatrix(form);
            Assert.All(boxes, b => Assert.Empty(b.Items));
        }

        [Fact]
        public void ConsumerProducer_ListsTheNetworksDevices()
        {
            ClickViewItem(form, GsdmlComposer.Utilities.Localization.Main.menuItemConsumerProducer);
            ListView list = GuiDeviceConfigTests.Find<ListView>(form.MainFormDockPanel.Contents.OfType<DummyConsumerProducer>().Single()).Single();
            Assert.Equal(viewModels.SolutionViewModel.Devices.Select(d => d.NodeId + " " + d.DeviceName),
                         list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
        }

        [Fact]
        public void CloseCurrentTab_ClosesTheActiveDocument_CloseAllTabs_TheOthersButTheDefaultWindows()
        {
            viewModels.SolutionViewModel.Devices.First().ShowDeviceConfigDialog();
            viewModels.SolutionViewModel.Devices.Last().ShowDeviceConfigDialog();
            GuiDeviceConfigTests.Pump();
            var contents = form.MainFormDockPanel.Contents;
            DummyDeviceConfig active = contents.OfType<DummyDeviceConfig>().Single(c => c == form.MainFormDockPanel.ActiveDocument);

            ClickViewItem(form, GsdmlComposer.Utilities.Localization.Main.menuItemCloseCurrent);
            Assert.True(active.IsDisposed);
            Assert.Single(contents.OfType<DummyDeviceConfig>());

            ShowMatrix(form);
            ClickViewItem(form, GsdmlComposer.Utilities.Localization.Main.menuItemCloseAllTabs);
            Assert.Empty(contents.OfType<DummyDeviceConfig>());
            Assert.True(contents.OfType<DummyObjectLinkingMatrix>().Single().IsHidden);
            Assert.False(contents.OfType<DummyNetworkEditor>().Single().IsHidden);
        }

        private static void ShowMatrix(MainForm form)
        {
            ClickViewItem(form, GsdmlComposer.Utilities.Localization.Main.menuItemObjectLinkingMatrix);
        }

        private static void ClickViewItem(MainForm form, string text)
        {
            GuiDeviceConfigTests.Find<MenuStrip>(form).Single().Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>())
                .Single(d => d.Text == text).PerformClick();
            GuiDeviceConfigTests.Pump();
        }

        private static string[] Labels(Control addresses)
        {
            return addresses.Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }
    }
}
