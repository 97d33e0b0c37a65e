using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GsdmlComposer.Application;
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
    /// Part 001, building a network from the main window: EDS import into the device library (kept in a temp folder),
    /// drop onto the network editor, solution tree, moving, removing and undo.
    /// </summary>
    [Collection("GlobalState")]
    public sealed class GuiNetworkTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "gui11-" + Guid.NewGuid().ToString("N"));
        private readonly FieldInfo _libraryRoot = typeof(DeviceLibraryManager).GetField("DefaultLibraryFilePath");
        private readonly object _userLibrary;
        private readonly MainForm _form;
        private readonly Timer _messageBoxCloser = new Timer { Interval = 50 };
        private readonly System.Collections.Generic.List<string> _messages = new System.Collections.Generic.List<string>();

        public GuiNetworkTests()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "library"));
            _userLibrary = _libraryRoot.GetValue(null);
            _libraryRoot.SetValue(null, Path.Combine(_dir, "library"));
            var workspace = new Workspace();
            workspace.Open();
            // a message box would wait for a click: it is closed and its text kept for the test
            _messageBoxCloser.Tick += (s, e) =>
            {
                foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    _messages.Add((box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) ?? box.Text).ToString());
                    Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    if (yes != null)
                        yes.PerformClick();
                    else
                        box.Close();
                }
            };
            _messageBoxCloser.Start();
            _form = new MainForm(new[] { "-1" }, workspace);
            _form.Show();
            Pump();
        }

        public void Dispose()
        {
            _messageBoxCloser.Dispose();
            _form.Dispose();
            _libraryRoot.SetValue(null, _userLibrary);
            Directory.Delete(_dir, true);
        }

        private static void Pump()
        {
            for (int i = 0; i < 20; i++)
                System.Windows.Forms.Application.DoEvents();
        }

        private static T Invoke<T>(object target, string method, params object[] args)
        {
            return (T)target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Clicks a (visible) item of the View menu, as a user does.</summary>
        private void ClickMenuItem(string name)
        {
            var item = (ToolStripMenuItem)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
            Assert.True(item.Available);
            item.PerformClick();
            Pump();
        }

        private T Window<T>() where T : class
        {
            return _form.MainFormDockPanel.Contents.OfType<T>().Single();
        }

        private string WriteEds(string name)
        {
            string path = Path.Combine(_dir, name.Replace(" ", "") + ".eds");
            File.WriteAllText(path, ApplicationTests.Eds.Replace("{0}", Path.GetFileName(path)).Replace("{1}", name));
            return path;
        }

        private DeviceLibraryManagerControl OpenLibraryManager()
        {
            ClickMenuItem("MenuItemDeviceLibraryManager");
            return Window<DummyDeviceLibraryManager>().Controls.OfType<DeviceLibraryManagerControl>().Single();
        }

        /// <summary>
        /// Drags the entry from the toolbox onto the canvas of the network editor, entering it at <paramref name="at"/> and
        /// dropping it there or at <paramref name="dropAt"/>.
        /// </summary>
        private void Drop(DeviceLibraryEntry entry, System.Drawing.Point at, System.Drawing.Point? dropAt = null)
        {
            var editor = Window<DummyNetworkEditor>().Controls.OfType<NetworkEditorControl>().Single();
            Control canvas = editor.Controls["panelDesignerCanvas"];
            System.Drawing.Point screen = canvas.PointToScreen(at), drop = canvas.PointToScreen(dropAt ?? at);
            var data = new DataObject(typeof(DeviceLibraryEntry).FullName, entry);
            // as in Windows Forms, the effect chosen while dragging over is the one of the drop
            var e = new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None);
            Invoke<object>(canvas, "OnDragEnter", e);
            e = new DragEventArgs(data, 0, drop.X, drop.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None);
            foreach (string step in new[] { "OnDragOver", "OnDragDrop" })
                Invoke<object>(canvas, step, e);
            Pump();
        }

        [Fact]
        public void ImportedDevicesDroppedOnTheNetwork_AreListedInOrder_MovedRemovedAndRestoredByUndo()
        {
            DeviceLibraryManagerControl manager = OpenLibraryManager();
            manager.ImportEdsFile(WriteEds("Valve Block"));
            manager.ImportEdsFile(WriteEds("Servo Drive"));
            Pump();

            ListView library = Window<DummyToolbox>().Controls.OfType<CanComponentLibrary>().Single().Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "Valve Block", "Servo Drive" }, library.Items.Cast<ListViewItem>().Select(i => i.Text));

            var entries = library.Items.Cast<ListViewItem>().Select(i => (DeviceLibraryEntry)i.Tag).ToList();
            Drop(entries[0], new System.Drawing.Point(5, 5));
            Drop(entries[1], new System.Drawing.Point(5, 5));

            SolutionViewModel network = ViewModelManager.GetInstance().SolutionViewModel;
            var devices = network.Devices.OrderBy(d => d.Index).ToList();
            Assert.Equal(new[] { "Valve Block", "Servo Drive" }, devices.Select(d => d.DeviceName));
            Assert.Equal(2, devices.Select(d => d.NodeId).Distinct().Count());

            ClickMenuItem("MenuItemSolutionExplorer");
            TreeView tree = Window<DummySolutionExplorer>().Controls.OfType<TreeView>().Single();
            Assert.Equal(devices.Select(d => d.TreeNodeText), tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Empty(_messages);

            // move the second node with the mouse, once auto positioning is off
            Invoke<object>(_form, "menuItemNetworkEditor_Click", null, EventArgs.Empty);
            Pump();
            var editor = Window<DummyNetworkEditor>().Controls.OfType<NetworkEditorControl>().Single();
            ((CheckBox)editor.Controls["cbAutoLayout"]).Checked = false;
            Assert.False(ViewModelManager.GetInstance().Workspace.OtherSettings.NetworkEditorAutoPosition);
            _form.ProjectChanged = false;
            var node = (CanDeviceControl)devices[1].Tag;
            System.Drawing.PointF before = devices[1].DisplayPos;
            Control label = node.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.Name == "lblDevName");
            Invoke<object>(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Invoke<object>(label, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 110, 80, 0));
            Invoke<object>(label, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 110, 80, 0));
            Pump();
            Assert.Equal(new System.Drawing.PointF(before.X + 100, before.Y + 75), devices[1].DisplayPos);
            Assert.Equal(new System.Drawing.Point((int)before.X + 100, (int)before.Y + 75), node.Location);
            Assert.True(_form.ProjectChanged);

            // remove the first node through its context menu
            _form.ProjectChanged = false;
            var first = (CanDeviceControl)devices[0].Tag;
            ContextMenuStrip menu = first.Controls.OfType<PictureBox>().Single().ContextMenuStrip;
            menu.Items["mtmBtnRemove"].PerformClick();
            Pump();
            Assert.StartsWith("Valve Block (#1) ", Assert.Single(_messages));
            Assert.Equal(new[] { "Servo Drive" }, network.Devices.Select(d => d.DeviceName));
            Assert.Equal(0, devices[1].Index);
            Assert.Equal(new[] { devices[1].TreeNodeText }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.DoesNotContain(first, editor.Controls["panelDesignerCanvas"].Controls.Cast<Control>());
            Assert.True(_form.ProjectChanged);

            Invoke<object>(_form, "OnUndoButtonClicked", null, EventArgs.Empty);
            Pump();
            Assert.Equal(new[] { "Valve Block", "Servo Drive" }, network.Devices.OrderBy(d => d.Index).Select(d => d.DeviceName));
            Assert.Equal(devices.Select(d => d.TreeNodeText), tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(2, editor.Controls["panelDesignerCanvas"].Controls.OfType<CanDeviceControl>().Count());

            // a node moved one position to the right changes places in the tree too
            menu = ((CanDeviceControl)devices[0].Tag).Controls.OfType<PictureBox>().Single().ContextMenuStrip;
            ((ToolStripMenuItem)menu.Items["mtmBtnMove"]).DropDownItems["moveRightToolStripMenuItem"].PerformClick();
            Pump();
            Assert.Equal(new[] { devices[1].TreeNodeText, devices[0].TreeNodeText }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // the Options item "UpdateIndexByNodeIDs" puts the devices in the order of their node ids, which stay
            devices[0].NodeId = 3;
            devices[1].NodeId = 9;
            var options = (ToolStripDropDownItem)editor.Controls.OfType<ToolStrip>().Single().Items["toolStripAutoLayout"];
            options.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "UpdateIndexByNodeIDs").PerformClick();
            Pump();
            Assert.Equal(new[] { "Valve Block, (3)", "Servo Drive, (9)" }, network.Devices.OrderBy(d => d.Index).Select(d => d.TreeNodeText));
        }

        [Fact]
        public void LibraryManager_RemovesAnEntry_AndSavesTheLibraryWhenClosed()
        {
            DeviceLibraryManagerControl manager = OpenLibraryManager();
            manager.ImportEdsFile(WriteEds("Valve Block"));
            manager.ImportEdsFile(WriteEds("Servo Drive"));
            manager.ImportEdsFile(WriteEds("Valve Block"));
            Assert.Equal("ValveBlock.eds", Assert.Single(_messages)); // the same file twice is refused
            Pump();
            ListView list = manager.Controls.Find("canComponentLibrary", true).Single().Controls.OfType<ListView>().Single();
            list.Items[0].Selected = true;
            TextBox name = (TextBox)manager.Controls.Find("SlaveModelAddResult", true).Single();
            Assert.Equal("Valve Block", name.Text);
            name.Text = "Valve Block 2";
            list.Items[1].Selected = true;
            Assert.Equal("Servo Drive", name.Text);
            ((Button)manager.Controls.Find("removeSlaveButton", true).Single()).PerformClick();

            Window<DummyDeviceLibraryManager>().Close();
            Pump();
            var saved = new DeviceLibraryManager(Path.Combine(_dir, "library")).GetDevices().Single();
            Assert.Equal(new object[] { "Valve Block 2", 0xABu, 401u }, new object[] { saved.DeviceName, saved.VendorId, saved.ProfileNo });
            Assert.True(File.Exists(saved.EdsFullFilename));
            ListView toolbox = Window<DummyToolbox>().Controls.OfType<CanComponentLibrary>().Single().Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "Valve Block 2" }, toolbox.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void SolutionTree_ShowsTheSelectionsProperties_RenamesByLabelEdit_OpensTheConfigurationByDoubleClick()
        {
            OpenLibraryManager().ImportEdsFile(WriteEds("Valve Block"));
            Drop(ViewModelManager.GetInstance().DeviceLibraryViewModel.Devices.Single(), new System.Drawing.Point(5, 5));
            ClickMenuItem("MenuItemSolutionExplorer");
            TreeView tree = Window<DummySolutionExplorer>().Controls.OfType<TreeView>().Single();
            PropertyGrid properties = Window<DummyPropertyWindow>().Controls.OfType<PropertyGrid>().Single();
            GroupItemViewModel device = ViewModelManager.GetInstance().SolutionViewModel.Devices.Single();
            TreeNode node = tree.Nodes[0].Nodes[0];

            tree.SelectedNode = node;
            Assert.Same(device, properties.SelectedObject);
            _form.ProjectChanged = false;
            node.BeginEdit();
            tree.Controls.OfType<TextBox>().Single().Text = "Drive A";
            node.EndEdit(false);
            Assert.Equal(new[] { "Drive A", "Drive A, (1)" }, new[] { device.DeviceName, node.Text });
            Assert.True(_form.ProjectChanged);

            Invoke<object>(tree, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            Pump();
            Assert.Same(device, Window<DummyDeviceConfig>().GroupItemViewModel);

            tree.SelectedNode = tree.Nodes[0];
            Assert.IsType<GsdmlComposer.ProfinetLibrary.Gsdml.CanOpenManagerParameter>(properties.SelectedObject);

            // a drag that enters the canvas (its tab in front again) over the first node inserts the device before it
            Invoke<object>(_form, "menuItemNetworkEditor_Click", null, EventArgs.Empty);
            Drop(ViewModelManager.GetInstance().DeviceLibraryViewModel.Devices.Single(), ((Control)device.Tag).Location + new System.Drawing.Size(5, 140));
            Assert.Equal(new[] { "Valve Block", "Drive A" }, ViewModelManager.GetInstance().SolutionViewModel.Devices.OrderBy(d => d.Index).Select(d => d.DeviceName));
            Assert.Equal(new[] { "Valve Block, (2)", "Drive A, (1)" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // one that enters the empty canvas and is dropped over "Drive A" inserts the device before that one
            Control canvas = ((Control)device.Tag).Parent;
            Drop(ViewModelManager.GetInstance().DeviceLibraryViewModel.Devices.Single(), new System.Drawing.Point(canvas.Width - 30, canvas.Height - 30),
                 ((Control)device.Tag).Location + new System.Drawing.Size(5, 140));
            Assert.Equal(new[] { "Valve Block, (2)", "Valve Block, (3)", "Drive A, (1)" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void NetworkEditor_ZoomAndAutoPosition_AreStoredInTheProject()
        {
            OpenLibraryManager().ImportEdsFile(WriteEds("Valve Block"));
            Drop(ViewModelManager.GetInstance().DeviceLibraryViewModel.Devices.Single(), new System.Drawing.Point(5, 5));
            var editor = Window<DummyNetworkEditor>().Controls.OfType<NetworkEditorControl>().Single();
            var zoom = (TrackBar)editor.Controls.Find("trackBarZoom", true).Single();
            var autoPosition = (CheckBox)editor.Controls["cbAutoLayout"];
            zoom.Value = 150;
            autoPosition.Checked = false;
            string project = Path.Combine(_dir, "project.xml");
            ViewModelManager.GetInstance().SaveProject(project);

            ViewModelManager.GetInstance().NewProject();
            Assert.Equal(new object[] { 100, true }, new object[] { zoom.Value, autoPosition.Checked });
            ViewModelManager.GetInstance().LoadProject(project);
            Pump();
            Assert.Equal(new object[] { 150, false }, new object[] { zoom.Value, autoPosition.Checked });
            Assert.Equal(new System.Drawing.Size(150, 225), editor.Controls["panelDesignerCanvas"].Controls.OfType<CanDeviceControl>().Single().Size);
        }
    }
}
