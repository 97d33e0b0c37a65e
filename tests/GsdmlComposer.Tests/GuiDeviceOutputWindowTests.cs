using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Gui;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.DummyForms;
using GsdmlComposer.Utilities;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>The Output window: a logged error in its list, the type filter, the filter kept in the dock layout.</summary>
    [Collection("GlobalState")]
    public class GuiDeviceOutputWindowTests
    {
        [Fact]
        public void OutputWindow_ListsALoggedError_HidesItWhenErrorsAreSwitchedOff_AndKeepsTheFilterInTheLayout()
        {
            string layout = Path.GetTempFileName();
            var workspace = new Workspace();
            workspace.Open();
            using (var form = new MainForm(new[] { "-1" }, workspace))
            {
                form.Show();
                GuiDeviceConfigTests.Pump();
                DummyOutputWindow output = form.MainFormDockPanel.Contents.OfType<DummyOutputWindow>().Single();
                IxnedexLoggerUserControl control = output.ixnedexLoggerUserControl1;
                ListView list = GuiDeviceConfigTests.Find<ListView>(control).Single();
                ToolStripButton errors = GuiDeviceConfigTests.Find<ToolStrip>(control).SelectMany(s => s.Items.OfType<ToolStripButton>())
                    .Single(b => Equals(b.Tag, IxnedexLogger.EntryType.Error));
                string message = "gui12 error " + Guid.NewGuid();
                Func<bool> listed = () => Enumerable.Range(0, list.VirtualListSize).Any(i => list.Items[i].SubItems[2].Text == message);

                IxnedexLogger.AddError(message, null);
                GuiDeviceConfigTests.Pump();
                Assert.True(listed());

                errors.PerformClick();
                GuiDeviceConfigTests.Pump();
                Assert.False(errors.Checked);
                Assert.False(listed());

                form.MainFormDockPanel.SaveAsXml(layout);
                errors.PerformClick();
                Assert.True(listed());
                var deserializer = (DeserializeDockContent)typeof(MainForm).GetField("deserializeDockContent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.MainFormDockPanel.LoadFromXml(layout, deserializer);
                GuiDeviceConfigTests.Pump();
                Assert.False(errors.Checked);
                Assert.False(listed());
                errors.PerformClick();
            }
            File.Delete(layout);
        }
    }
}
