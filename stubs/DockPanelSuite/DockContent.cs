// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking): a form that a DockPanel shows as a tab.
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockContent : Form, IDockContent
    {
        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
        }

        public DockContentHandler DockHandler { get; }

        public bool HideOnClose
        {
            get { return DockHandler.HideOnClose; }
            set { DockHandler.HideOnClose = value; }
        }

        /// <summary>Text of the tab; the form's Text when not set.</summary>
        public string TabText
        {
            get { return DockHandler.TabText; }
            set { DockHandler.TabText = value; }
        }

        /// <summary>Whether the user may close the content from its tab (middle click).</summary>
        public bool CloseButton
        {
            get { return DockHandler.CloseButton; }
            set { DockHandler.CloseButton = value; }
        }

        public bool CloseButtonVisible { get; set; } = true;

        public bool IsHidden => DockHandler.IsHidden;

        /// <summary>The side where Show(DockPanel) docks the content the first time; documents otherwise.</summary>
        public DockState ShowHint { get; set; } = DockState.Document;

        public void Show(DockPanel dockPanel) => dockPanel.Show(DockHandler);

        /// <summary>Shows the content again in its DockPanel, or as a form when it is in none.</summary>
        public new void Show()
        {
            if (DockHandler.DockPanel != null)
                DockHandler.DockPanel.Show(DockHandler);
            else
                base.Show();
        }

        public new void Hide() => DockHandler.Hide();

        public new void Close() => DockHandler.Close();

        /// <summary>The string SaveAsXml writes for this content; "type[,extra]".</summary>
        public virtual string GetPersistString() => GetType().ToString();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            DockHandler.UpdateTab();
        }
    }
}
