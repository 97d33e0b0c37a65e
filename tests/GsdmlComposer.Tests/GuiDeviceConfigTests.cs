using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Gui;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.CustomControls.BaseControls;
using GsdmlComposer.Gui.DummyForms;
using GsdmlComposer.Gui.ViewModels;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// The device configuration window: a device put on the network from the device library (in a temp folder), its pages,
    /// edits written to the device and undone by the window's Undo button.
    /// </summary>
    [Collection("GlobalState")]
    public sealed class GuiDeviceConfigTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "gui12-" + Guid.NewGuid().ToString("N"));
        private readonly FieldInfo _libraryRoot = typeof(DeviceLibraryManager).GetField("DefaultLibraryFilePath");
        private readonly object _defaultLibraryRoot;
        private readonly MainForm _form;
        private readonly List<Exception> _uiErrors = new List<Exception>();

        public GuiDeviceConfigTests()
        {
            Directory.CreateDirectory(_dir);
            _defaultLibraryRoot = _libraryRoot.GetValue(null);
            _libraryRoot.SetValue(null, Path.Combine(_dir, "library"));
            // an exception in an event of a page (e.g. painting) fails the test instead of opening Mono's exception dialog
            System.Windows.Forms.Application.ThreadException += OnThreadException;
            var workspace = new Workspace();
            workspace.Open();
            _form = new MainForm(new[] { "-1" }, workspace);
            _form.Show();
            Pump();
        }

        public void Dispose()
        {
            _form.ProjectChanged = false;
            _form.Dispose();
            System.Windows.Forms.Application.ThreadException -= OnThreadException;
            _libraryRoot.SetValue(null, _defaultLibraryRoot);
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void DeviceWindow_OpensWithItsPages_AndEditsAreWrittenToTheDeviceAndUndone()
        {
            GroupItemViewModel device = AddDevice();
            device.ShowDeviceConfigDialog();
            Pump();
            DummyDeviceConfig window = _form.MainFormDockPanel.Contents.OfType<DummyDeviceConfig>().Single();
            Assert.Same(window, _form.MainFormDockPanel.ActiveDocument);
            var tree = Find<TreeView>(window).Single();
            Assert.Equal(new[] { "Device information", "Master settings", "SDO parameter", "Predefined objects", "Monitoring",
                                 "Receive PDO mapping", "Transmit PDO mapping", "Connected modules", "Object dictionary" },
                         tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            foreach (TreeNode node in All(tree.Nodes))
            {
                tree.SelectedNode = node;
                Pump();
            }
            Assert.Empty(_uiErrors);
            Assert.NotNull(Find<CanDeviceIdentityControl>(window).Single().ViewModel);

            // PDO mapping: the first slot of RPDO1 maps another object
            Select(tree, "Receive PDO mapping");
            DataGridView slots = Find<DataGridView>(window).Single(g => g.Visible && g.Parent.Parent.Visible);
            IDeviceObject(device, 0x1600, 1, "");
            slots.CurrentCell = slots.Rows[0].Cells["ParameterValue"];
            slots.BeginEdit(false);
            slots.EditingControl.Text = "0x62000208";
            slots.EndEdit();
            IDeviceObject(device, 0x1600, 1, "0x62000208");

            // producer heartbeat time on the monitoring page (its text box is validated when it loses the focus)
            Select(tree, "Monitoring");
            var producer = Find<SliderControl>(window).First(s => s.ViewModel is ProducerHeartbeatViewModel);
            Enter(producer, "1500");
            IDeviceObject(device, 0x1017, null, "0x5DC");

            // consumer heartbeat time: the text box cleared to type a new value holds "0", and the typed digits replace it
            var consumer = Find<CanConsumerHeartbeatControl>(window).Single();
            TextBox consumerTime = Find<TextBox>(consumer).Single(b => b.Name == "cHeartbeatTextBox");
            consumerTime.Text = "";
            consumerTime.SelectedText = "150";
            Assert.Equal(150, consumer.ViewModel.Consumer.First().HeartbeatTime);

            // SDO timeout in the master settings grid
            Select(tree, "Master settings");
            var grid = Find<PropertyGrid>(window).Single(g => g.SelectedObject is MasterSettingsViewModel);
            GridItem timeout = grid.SelectedGridItem.Parent.Parent.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>())
                .Single(i => i.PropertyDescriptor.Name == "SdoTimeout");
            timeout.PropertyDescriptor.SetValue(grid.SelectedObject, (ushort)250);
            Assert.Equal(250, device.DeviceConfig.SdoTimeout);
            Assert.True(_form.ProjectChanged);

            ToolStripSplitButton undo = Field<ToolStripSplitButton>("debugRedoButton"), redo = Field<ToolStripSplitButton>("debugUndoButton");
            undo.PerformButtonClick();
            IDeviceObject(device, 0x1017, null, "");
            undo.PerformButtonClick();
            IDeviceObject(device, 0x1600, 1, "");
            Assert.Equal("", slots.Rows[0].Cells["ParameterValue"].FormattedValue);
            Assert.Equal("Mapping entry 1", slots.Rows[0].Cells["ParameterName"].FormattedValue);
            redo.PerformButtonClick();
            IDeviceObject(device, 0x1600, 1, "0x62000208");

            // out of range: 70000 ms is no UNSIGNED16 heartbeat time
            Select(tree, "Monitoring");
            Enter(producer, "70000");
            Assert.Equal(0, producer.ViewModel.Value);
            IDeviceObject(device, 0x1017, null, "");
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            _uiErrors.Add(e.Exception);
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        }

        private static void IDeviceObject(GroupItemViewModel device, ushort index, int? subIndex, string value)
        {
            var entity = device.DeviceConfig[index];
            if (subIndex.HasValue)
                entity = entity.SubObjects.Single(s => s.SubIndex == subIndex);
            Assert.Equal(value, entity.ParameterValue);
        }

        private static void Select(TreeView tree, string text)
        {
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
            Pump();
        }

        private static void Enter(Control owner, string text)
        {
            TextBox box = Find<TextBox>(owner).Single();
            box.Text = text;
            foreach (Binding binding in box.DataBindings)
                binding.WriteValue();
            Pump();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
        }

        private GroupItemViewModel AddDevice()
        {
            string eds = Path.Combine(_dir, "io.eds");
            File.WriteAllText(eds, DeviceConfigurationEdsTests.DeviceInfo401 + DeviceConfigurationEdsTests.Objects401);
            var viewModels = ViewModelManager.GetInstance();
            var entry = new DeviceLibraryEntry(viewModels.DeviceLibraryViewModel.LibraryManager) { DeviceName = "IO", EdsFullFilename = eds };
            viewModels.DeviceLibraryViewModel.LibraryManager.Add(entry);
            viewModels.DeviceLibraryViewModel.LibraryManager.SaveToXml();
            SolutionViewModel solution = viewModels.SolutionViewModel;
            solution.DropDestinationGroup = solution.Groups.First();
            solution.DropLibraryEntry = entry;
            solution.DropDestinationIndex = 0;
            solution.AddDropLibraryDevice();
            return solution.Devices.Last();
        }

        internal static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found)
                    yield return found;
                foreach (T inner in Find<T>(child))
                    yield return inner;
            }
        }

        internal static void Pump()
        {
            for (int i = 0; i < 10; i++)
                System.Windows.Forms.Application.DoEvents();
        }
    }
}
