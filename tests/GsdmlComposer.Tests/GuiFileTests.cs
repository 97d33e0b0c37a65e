using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GsdmlComposer.Application;
using GsdmlComposer.Application.Project;
using GsdmlComposer.DeviceConfiguration.CanGuiEntities;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.Gui;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// Part 001, File and Settings jobs of the main window, run through its menu items; a timer answers the modal
    /// dialogs (message boxes, file dialogs, project settings) as a user would. The settings file is restored afterwards.
    /// </summary>
    [Collection("GlobalState")]
    public sealed class GuiFileTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "gui10-" + Guid.NewGuid().ToString("N"));
        private readonly string _settings = Path.Combine(MySettings.AppDataDirectory, "settings.xml");
        private readonly string _savedSettings;

        public GuiFileTests()
        {
            Directory.CreateDirectory(_dir);
            _savedSettings = File.Exists(_settings) ? File.ReadAllText(_settings) : null;
        }

        public void Dispose()
        {
            if (_savedSettings != null)
                File.WriteAllText(_settings, _savedSettings);
            else if (File.Exists(_settings))
                File.Delete(_settings);
            MySettings.Load();
            Directory.Delete(_dir, true);
        }

        private static MainForm Start()
        {
            var workspace = new Workspace();
            workspace.Open();
            var form = new MainForm(new[] { "-1" }, workspace);
            form.Show();
            for (int i = 0; i < 20; i++)
                System.Windows.Forms.Application.DoEvents();
            return form;
        }

        private static ToolStripItem Item(MainForm form, string menuItem)
        {
            return (ToolStripItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Click(MainForm form, string menuItem)
        {
            Item(form, menuItem).PerformClick();
        }

        /// <summary>Runs the action while a timer hands each modal dialog that shows up to the next answer.</summary>
        private static void Answering(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            Exception failed = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null)
                        return;
                    try
                    {
                        if (next == answers.Length)
                            throw new InvalidOperationException("Unexpected dialog: " + dialog.Text);
                        answers[next++](dialog);
                    }
                    catch (Exception ex)
                    {
                        failed = failed ?? ex;
                        dialog.Close();
                    }
                };
                timer.Start();
                action();
            }
            Assert.Null(failed);
            Assert.Equal(answers.Length, next);
        }

        private static Action<Form> Press(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>Types the text into the dialog's input field (file name, folder) and accepts it.</summary>
        private static Action<Form> Enter(string text)
        {
            return dialog =>
            {
                var input = Controls(dialog).FirstOrDefault(c => c is TextBox || c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
                input.Text = text;
                ((Button)(dialog.AcceptButton ?? Controls(dialog).OfType<Button>().First(b => b.Name == "buttonOK"))).PerformClick();
            };
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in Controls(c))
                    yield return inner;
            }
        }

        /// <summary>Puts two devices of a written EDS into the network, as dropping them from the library does.</summary>
        private void AddDevices(MainForm form)
        {
            string eds = Path.Combine(_dir, "io.eds");
            File.WriteAllText(eds, ApplicationTests.Eds.Replace("{0}", "io.eds").Replace("{1}", "IO device").Replace("BaudRate_125", "BaudRate_250"));
            Group group = ViewModelManager.GetInstance().NetworkManager.Groups.First();
            for (byte nodeId = 1; nodeId <= 2; nodeId++)
            {
                var item = new GroupItem(new UndoRedoDevice(new Device(EdsDeviceConfig.CreateFromFile(eds))), group, group.Count, Guid.NewGuid(), null);
                item.DeviceConfig.Name = "Node " + nodeId;
                item.DeviceConfig.NodeId = nodeId;
                item.DeviceConfig[0x1017].ParameterValue = "0x64";
                group.Add(item);
            }
            form.ProjectChanged = true;
        }

        private static string[] Network()
        {
            return ViewModelManager.GetInstance().NetworkManager.Devices
                .Select(d => string.Join("|", d.Group.Name, d.Index, d.DeviceConfig.Name, d.DeviceConfig.NodeId, d.DeviceConfig[0x1017].ParameterValue)).ToArray();
        }

        [Fact]
        public void NewThenSaveAsThenOpenGivesTheSameNetworkAndClearsTheChangedMarker()
        {
            string file = Path.Combine(_dir, "line 1.xml");
            using (MainForm form = Start())
            {
                Click(form, "contextMenu_New_NW");
                AddDevices(form);
                string[] network = Network();
                Assert.Contains(" * - ", form.Text);

                Answering(() => Click(form, "menuItemSaveProjectAs"), Enter(file));
                Assert.True(File.Exists(file));
                Assert.False(form.ProjectChanged);
                Assert.StartsWith("line 1 - ", form.Text);

                Click(form, "contextMenu_New_NW");
                Assert.Empty(Network());
                // a project saved on PN 1.0 opens there without the compatibility question
                Answering(() => Click(form, "menuItemOpenProject"), Enter(file));

                Assert.Equal(network, Network());
                Assert.Equal(file, form.ProjectFileName);
                Assert.False(form.ProjectChanged);
                Assert.StartsWith("line 1 - ", form.Text);
            }
        }

        [Fact]
        public void CancelInTheSavePromptKeepsTheChangedProject()
        {
            using (MainForm form = Start())
            {
                AddDevices(form);
                string[] network = Network();

                Answering(() => Click(form, "contextMenu_New_NW"), Press(DialogResult.Cancel));
                Answering(() => Click(form, "menuItemOpenProject"), Press(DialogResult.Cancel));

                Assert.Equal(network, Network());
                Assert.True(form.ProjectChanged);
                Assert.Contains(" * - ", form.Text);
            }
        }

        [Fact]
        public void ExportsWriteIntoTheExportFolderOfTheProjectSettings()
        {
            string export = Directory.CreateDirectory(Path.Combine(_dir, "export")).FullName;
            using (MainForm form = Start())
            {
                AddDevices(form);
                ViewModelManager.GetInstance().Workspace.CanOpenManager.Bitrate = GsdmlComposer.DeviceConfiguration.Enums.CanBaudrates.bps500;
                Click(form, "menuItemGSDMLFilenameTime");

                // no export folder yet: the project settings ask for it, then the finished message shows
                Answering(() => Click(form, "MenuItemExportGSDML"), Enter(export), Press(DialogResult.OK));
                Answering(() => Click(form, "MenuItemExportDCF"), Press(DialogResult.OK));

                Assert.Equal(export, ViewModelManager.GetInstance().Workspace.CurrentProjectsSettings.ExportDirectory);
                string gsdml = Path.GetFileName(Directory.GetFiles(export, "*.xml").Single());
                Assert.Matches(@"^GSDML-V2\.2-MyDevice_New project-\d{8}-\d{6}\.xml$", gsdml);
                string dcfFolder = Directory.GetDirectories(export, "DCF-Export_*").Single();
                string[] dcfs = Directory.GetFiles(dcfFolder, "*.dcf");
                Assert.Equal(2, dcfs.Length);
                // the network's bit rate is the commissioning bit rate of each device
                Assert.All(dcfs, dcf => Assert.Contains("Baudrate=500", File.ReadAllLines(dcf)));
            }
        }

        [Fact]
        public void LockLayoutAndLanguageSurviveARestartOfTheSettings()
        {
            using (MainForm form = Start())
            {
                if (MySettings.Language != "en-US")
                    Answering(() => Click(form, "menuItem_Language_EN"), Press(DialogResult.OK));
                bool locked = MySettings.LockDockLayout;
                Click(form, "menuLockLayout");
                Answering(() => Click(form, "menuItem_Language_DE"), Press(DialogResult.OK));
                Assert.Equal(!locked, MySettings.LockDockLayout);

                MySettings.Load();
                Assert.Equal(!locked, MySettings.LockDockLayout);
                Assert.Equal("de", MySettings.Language);
                // the next start takes the language as Program.Main does
                var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MySettings.Language);
                try
                {
                    using (MainForm restarted = Start())
                    {
                        Assert.Equal(locked, restarted.MainFormDockPanel.AllowEndUserDocking);
                        Assert.Equal(GsdmlComposer.Utilities.Localization.Main.ResourceManager.GetString("menuItemFile", new System.Globalization.CultureInfo("de")),
                            Item(restarted, "MenuItemFile").Text);
                        Assert.Equal("Ziehen Sie Geräte aus der Gerätebibliothek hierher.", Controls(restarted).Single(c => c.Name == "labelNoNodesHint").Text);
                    }
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                }
            }
        }

        [Fact]
        public void ResultDirectoryManualAndWebPageAreHandedToTheSystemsPrograms()
        {
            // the stand-ins of stubs/bin (explorer.exe, xdg-open) report each call into the file GSDML_STUB_CALLS names
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "bin")))
                stubs = Path.GetDirectoryName(stubs);
            string path = Environment.GetEnvironmentVariable("PATH"), calls = Path.Combine(_dir, "calls.txt");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs", "bin") + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("GSDML_STUB_CALLS", calls);
            try
            {
                using (MainForm form = Start())
                {
                    ViewModelManager.GetInstance().Workspace.CurrentProjectsSettings.ExportDirectory = _dir;
                    // a failed call shows an error message: no dialog is expected
                    Answering(() =>
                    {
                        Click(form, "MenuItemOpenExportDir");
                        Click(form, "MenuItemHelp");
                        Click(form, "MenuItemShowPage");
                    });
                }
                for (int i = 0; i < 50 && (!File.Exists(calls) || File.ReadAllLines(calls).Length < 3); i++)
                    System.Threading.Thread.Sleep(100);
                string[] lines = File.ReadAllLines(calls);
                Assert.Contains("explorer.exe " + _dir, lines);
                // the manual under the program's folder: the placeholder ships there under the name the code opens
                string manual = lines.Single(l => l.EndsWith(".chm"));
                manual = manual.Substring(manual.IndexOf(Path.DirectorySeparatorChar + "Manuals" + Path.DirectorySeparatorChar) + 1);
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, manual)), manual);
                Assert.Contains(lines, l => l.StartsWith("xdg-open https://"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("GSDML_STUB_CALLS", null);
            }
        }
    }
}
