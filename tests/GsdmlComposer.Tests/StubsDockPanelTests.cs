using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace GsdmlComposer.Tests
{
    public class StubsDockPanelTests
    {
        private class Document : DockContent
        {
        }

        private class Tool : DockContent
        {
            public Tool()
            {
                ShowHint = DockState.DockLeft;
                HideOnClose = true;
            }

            public string Extra { get; set; } = "x";

            public override string GetPersistString() => base.GetPersistString() + "," + Extra;
        }

        [Fact]
        public void LayoutSavedAsXmlIsReCreatedThroughTheDeserializer()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (var form = new Form())
                {
                    var panel = new DockPanel { Dock = DockStyle.Fill };
                    form.Controls.Add(panel);
                    form.Show();
                    var tool = new Tool { Extra = "settings" };
                    var hidden = new Tool();
                    var document = new Document { TabText = "Doc" };
                    tool.Show(panel);
                    hidden.Show(panel);
                    document.Show(panel);
                    hidden.Hide();
                    Assert.Same(document, panel.ActiveDocument);
                    Assert.Equal(3, panel.Contents.Count);
                    panel.SaveAsXml(file);
                }

                using (var form = new Form())
                {
                    var panel = new DockPanel();
                    form.Controls.Add(panel);
                    form.Show();
                    var asked = new List<string>();
                    var added = new List<IDockContent>();
                    panel.ContentAdded += (s, e) => added.Add(e.Content);
                    panel.LoadFromXml(file, persist =>
                    {
                        asked.Add(persist);
                        return persist.StartsWith(typeof(Tool).ToString()) ? new Tool() : (IDockContent)new Document();
                    });

                    Assert.Equal(new[] { typeof(Tool) + ",settings", typeof(Tool) + ",x", typeof(Document).ToString() }, asked);
                    Assert.Equal(added, panel.Contents);
                    Assert.Equal(new[] { false, true, false }, panel.Contents.Select(c => ((DockContent)c).IsHidden));
                    Assert.IsType<Document>(panel.ActiveDocument);
                    Assert.Equal(1, panel.DocumentsCount);

                    IDockContent removed = null;
                    panel.ContentRemoved += (s, e) => removed = e.Content;
                    IDockContent active = panel.ActiveDocument;
                    active.DockHandler.Close();
                    Assert.Same(active, removed);
                    Assert.True(((Form)active).IsDisposed);
                    Assert.Null(panel.ActiveDocument);
                    Assert.Equal(2, panel.Contents.Count);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
