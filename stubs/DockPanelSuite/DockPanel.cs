// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking): a plain docking host. Documents are tabs in the
// centre; tool windows are tabs in a panel at their side (DockTop/DockLeft/DockBottom/DockRight) that the user
// can resize with a splitter unless AllowEndUserDocking is off. The layout is saved to and loaded from XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockPanel : Panel
    {
        private readonly List<IDockContent> contents = new List<IDockContent>();
        private readonly TabControl documents = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<DockState, Side> sides = new Dictionary<DockState, Side>();
        private IDockContent activeDocument;
        private bool allowEndUserDocking = true;
        private bool disposing;

        public DockPanel()
        {
            Contents = contents.AsReadOnly();
            documents.SelectedIndexChanged += (s, e) => CheckActiveDocument();
            documents.MouseUp += OnTabMouseUp;
            Controls.Add(documents);
            // Added later = docked further out: the left and right sides take the full height.
            foreach (DockState state in new[] { DockState.DockTop, DockState.DockBottom, DockState.DockLeft, DockState.DockRight })
                sides.Add(state, new Side(this, state));
        }

        public event EventHandler ActiveDocumentChanged;

        public event EventHandler<DockContentEventArgs> ContentAdded;

        public event EventHandler<DockContentEventArgs> ContentRemoved;

        /// <summary>Every content shown in this panel (hidden ones too) until it is closed.</summary>
        public ReadOnlyCollection<IDockContent> Contents { get; }

        public IDockContent ActiveDocument => documents.SelectedTab?.Tag as IDockContent;

        public int DocumentsCount => documents.TabCount;

        public DocumentStyle DocumentStyle => DocumentStyle.DockingMdi;

        public bool AllowEndUserDocking
        {
            get { return allowEndUserDocking; }
            set
            {
                allowEndUserDocking = value;
                foreach (Side side in sides.Values)
                    side.Splitter.Enabled = value;
            }
        }

        public IDockContent ActiveAutoHideContent { get; set; }

        public Color DockBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>Size of a side: pixels when above 1, else a fraction of the panel.</summary>
        public double DockTopPortion { get { return sides[DockState.DockTop].Portion; } set { sides[DockState.DockTop].Portion = value; } }

        public double DockLeftPortion { get { return sides[DockState.DockLeft].Portion; } set { sides[DockState.DockLeft].Portion = value; } }

        public double DockBottomPortion { get { return sides[DockState.DockBottom].Portion; } set { sides[DockState.DockBottom].Portion = value; } }

        public double DockRightPortion { get { return sides[DockState.DockRight].Portion; } set { sides[DockState.DockRight].Portion = value; } }

        public bool RightToLeftLayout { get; set; }

        public bool ShowDocumentIcon { get; set; }

        public DockPanelSkin Skin { get; set; } = new DockPanelSkin();

        /// <summary>Writes which contents are shown where (by their persist strings) and the side sizes.</summary>
        public void SaveAsXml(string fileName)
        {
            var document = new XmlDocument();
            XmlElement root = document.CreateElement("DockPanel");
            document.AppendChild(root);
            foreach (KeyValuePair<DockState, Side> side in sides)
                root.SetAttribute(side.Key + "Portion", side.Value.Portion.ToString(CultureInfo.InvariantCulture));
            foreach (IDockContent content in contents)
            {
                DockContentHandler handler = content.DockHandler;
                XmlElement element = document.CreateElement("Content");
                element.SetAttribute("PersistString", handler.Content.GetPersistString());
                element.SetAttribute("DockState", handler.DockState.ToString());
                element.SetAttribute("IsHidden", XmlConvert.ToString(handler.IsHidden));
                element.SetAttribute("IsActive", XmlConvert.ToString(content == ActiveDocument));
                root.AppendChild(element);
            }
            document.Save(fileName);
        }

        /// <summary>Reads a layout written by SaveAsXml; the deserializer gives the content for each persist string.</summary>
        public void LoadFromXml(string fileName, DeserializeDockContent deserializeContent)
        {
            var document = new XmlDocument();
            document.Load(fileName);
            XmlElement root = document.DocumentElement;
            if (root.Name != "DockPanel")
                throw new XmlException("Not a DockPanel layout: " + fileName);
            foreach (KeyValuePair<DockState, Side> side in sides)
                side.Value.Portion = XmlConvert.ToDouble(root.GetAttribute(side.Key + "Portion"));
            DockContentHandler active = null;
            foreach (XmlElement element in root.GetElementsByTagName("Content"))
            {
                var state = (DockState)Enum.Parse(typeof(DockState), element.GetAttribute("DockState"));
                bool hidden = XmlConvert.ToBoolean(element.GetAttribute("IsHidden"));
                IDockContent content = deserializeContent(element.GetAttribute("PersistString"));
                if (content == null)
                    continue;
                DockContentHandler handler = content.DockHandler;
                handler.DockState = state;
                if (hidden)
                {
                    Add(handler);
                    handler.IsHidden = true;
                }
                else
                    Show(handler);
                if (XmlConvert.ToBoolean(element.GetAttribute("IsActive")))
                    active = handler;
            }
            if (active?.Page != null && !active.IsHidden)
                documents.SelectedTab = active.Page;
        }

        internal void Show(DockContentHandler handler)
        {
            Add(handler);
            if (handler.DockState == DockState.Unknown)
                handler.DockState = sides.ContainsKey(handler.Content.ShowHint) ? handler.Content.ShowHint : DockState.Document;
            if (handler.Page == null)
            {
                DockContent form = handler.Content;
                handler.Page = new TabPage { Tag = form };
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                handler.Page.Controls.Add(form);
                handler.UpdateTab();
            }
            handler.IsHidden = false;
            TabControl tabs = TabsOf(handler.DockState);
            if (!tabs.TabPages.Contains(handler.Page))
                tabs.TabPages.Add(handler.Page);
            tabs.SelectedTab = handler.Page;
            handler.Content.Visible = true;
            UpdateSides();
            CheckActiveDocument();
        }

        internal void Hide(DockContentHandler handler)
        {
            handler.IsHidden = true;
            RemovePage(handler.Page);
            UpdateSides();
            CheckActiveDocument();
        }

        internal void Remove(DockContentHandler handler)
        {
            handler.DockPanel = null;
            contents.Remove(handler.Content);
            if (disposing)
                return;
            if (handler.Page != null)
            {
                RemovePage(handler.Page);
                handler.Page.Controls.Remove(handler.Content);
                handler.Page.Dispose();
                handler.Page = null;
            }
            handler.DockState = DockState.Unknown;
            UpdateSides();
            CheckActiveDocument();
            ContentRemoved?.Invoke(this, new DockContentEventArgs(handler.Content));
        }

        protected override void Dispose(bool disposing)
        {
            this.disposing = true;
            base.Dispose(disposing);
        }

        private void Add(DockContentHandler handler)
        {
            if (handler.DockPanel == this)
                return;
            handler.DockPanel = this;
            contents.Add(handler.Content);
            ContentAdded?.Invoke(this, new DockContentEventArgs(handler.Content));
        }

        // Mono's TabControl fails when the selected page is removed while it holds the focus: select another page first
        private static void RemovePage(TabPage page)
        {
            var tabs = page?.Parent as TabControl;
            if (tabs == null)
                return;
            int index = tabs.TabPages.IndexOf(page);
            if (tabs.SelectedIndex == index)
                tabs.SelectedIndex = index > 0 ? index - 1 : (tabs.TabCount > 1 ? 1 : -1);
            tabs.Controls.Remove(page);
        }

        private TabControl TabsOf(DockState state) => state == DockState.Document ? documents : sides[state].Tabs;

        private void UpdateSides()
        {
            foreach (Side side in sides.Values)
                side.Update();
        }

        private void CheckActiveDocument()
        {
            if (ActiveDocument == activeDocument)
                return;
            activeDocument = ActiveDocument;
            ActiveDocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        // A middle click on a tab closes its content (hides it when HideOnClose), unless CloseButton is off.
        private void OnTabMouseUp(object sender, MouseEventArgs e)
        {
            var tabs = (TabControl)sender;
            if (e.Button != MouseButtons.Middle)
                return;
            for (int i = 0; i < tabs.TabCount; i++)
            {
                if (!tabs.GetTabRect(i).Contains(e.Location))
                    continue;
                DockContentHandler handler = ((DockContent)tabs.TabPages[i].Tag).DockHandler;
                if (!handler.CloseButton)
                    return;
                if (handler.HideOnClose)
                    handler.Hide();
                else
                    handler.Close();
                return;
            }
        }

        /// <summary>The tool windows at one side: tabs in a panel, with a splitter towards the centre.</summary>
        private sealed class Side
        {
            private readonly DockPanel owner;
            private readonly Panel host;
            private double portion = 0.25;

            public Side(DockPanel owner, DockState state)
            {
                this.owner = owner;
                DockStyle dock = state == DockState.DockTop ? DockStyle.Top
                    : state == DockState.DockBottom ? DockStyle.Bottom
                    : state == DockState.DockLeft ? DockStyle.Left : DockStyle.Right;
                Tabs = new TabControl { Dock = DockStyle.Fill };
                Tabs.MouseUp += owner.OnTabMouseUp;
                host = new Panel { Dock = dock, Visible = false };
                host.Controls.Add(Tabs);
                Splitter = new Splitter { Dock = dock, Visible = false };
                Splitter.SplitterMoved += (s, e) => portion = Vertical ? host.Width : host.Height;
                owner.Controls.Add(Splitter);
                owner.Controls.Add(host);
            }

            public TabControl Tabs { get; }

            public Splitter Splitter { get; }

            public double Portion
            {
                get { return portion; }
                set { portion = value; if (host.Visible) ApplySize(); }
            }

            private bool Vertical => host.Dock == DockStyle.Left || host.Dock == DockStyle.Right;

            public void Update()
            {
                bool show = Tabs.TabCount > 0;
                if (show == host.Visible)
                    return;
                if (show)
                    ApplySize();
                host.Visible = Splitter.Visible = show;
            }

            private void ApplySize()
            {
                double whole = Vertical ? owner.Width : owner.Height;
                int size = (int)(portion > 1 ? portion : portion * whole);
                if (Vertical)
                    host.Width = size;
                else
                    host.Height = size;
            }
        }
    }
}
