using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GsdmlComposer.Application;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Gui;
using GsdmlComposer.Gui.DummyForms;
using GsdmlComposer.Utilities;
using Xunit;

// Windows Forms under Mono (X11, fontconfig) is not thread-safe: test classes that create forms or controls must not run
// side by side on different threads, so the tests of this assembly run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GsdmlComposer.Tests
{
    /// <summary>Program start: the /C switch, the main window and its default docking windows, the gateway switch and its swap.</summary>
    [Collection("GlobalState")]
    public class Gui001StartTests
    {
        [Fact]
        public void SwitchC_DeletesTheDeviceLibraryAndOpensNoWindow()
        {
            string library = DeviceLibraryManager.DefaultLibraryFilePath;
            string backup = library.TrimEnd(Path.DirectorySeparatorChar) + ".test-backup";
            if (Directory.Exists(library))
                Directory.Move(library, backup);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            string logFile = IxnedexLogger.LogFileName;
            bool logToFile = IxnedexLogger.LogToFile;
            try
            {
                string entry = Directory.CreateDirectory(Path.Combine(library, Guid.NewGuid().ToString())).FullName;
                File.WriteAllText(Path.Combine(entry, "device.eds"), "[FileInfo]");
                File.WriteAllText(Path.Combine(library, "deviceLibrary.xml"), "<deviceLibrary />");

                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "/C" } });

                Assert.False(Directory.Exists(library));
                Assert.Empty(System.Windows.Forms.Application.OpenForms.Cast<Form>().OfType<MainForm>());
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                IxnedexLogger.LogFileName = logFile;
                IxnedexLogger.LogToFile = logToFile;
                if (Directory.Exists(backup))
                {
                    if (Directory.Exists(library))
                        Directory.Delete(library, true);
                    Directory.Move(backup, library);
                }
            }
        }

        [Fact]
        public void MainForm_DocksItsDefaultWindows_AndHandsTheGatewaySwitchToTheWorkspace()
        {
            var workspace = new Workspace();
            workspace.Open();
            using (var form = new MainForm(new[] { "-2" }, workspace))
            {
                form.Show();
                for (int i = 0; i < 20; i++)
                    System.Windows.Forms.Application.DoEvents();

                var contents = form.MainFormDockPanel.Contents;
                Assert.Single(contents.OfType<DummyNetworkEditor>());
                Assert.Single(contents.OfType<DummyToolbox>());
                Assert.Single(contents.OfType<DummyPropertyWindow>());
                Assert.Single(contents.OfType<DummyOutputWindow>());
                Assert.All(contents.Cast<WeifenLuo.WinFormsUI.Docking.DockContent>(), c => Assert.False(c.IsHidden));
                Assert.Equal(WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice, workspace.WorkspaceMode);
            }
        }

        [Fact]
        public void SwapGateway_ClosesTheWindow_AndRestartsOnTheOtherGatewayWithTheProject()
        {
            var workspace = new Workspace();
            workspace.Open();
            var form = new MainForm(new[] { "-1" }, workspace);
            form.Show();
            form.ProjectFileName = Path.Combine(Path.GetTempPath(), "line 1.xml");

            ((ToolStripItem)typeof(MainForm).GetField("menuItemSwapGateway", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();

            Assert.True(form.IsDisposed);
            Assert.Equal("-2 \"" + form.ProjectFileName + "\"", typeof(MainForm).GetField("newProcessArgs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
        }
    }
}
