// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking): the docking state of one content.
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockContentHandler
    {
        private string tabText;
        private bool closed;

        internal DockContentHandler(DockContent content)
        {
            Content = content;
            content.FormClosed += (s, e) => { closed = true; DockPanel?.Remove(this); };
            content.Disposed += (s, e) => DockPanel?.Remove(this);
        }

        public bool HideOnClose { get; internal set; }

        public bool CloseButton { get; internal set; } = true;

        internal DockContent Content { get; }

        internal DockPanel DockPanel { get; set; }

        internal DockState DockState { get; set; }

        internal bool IsHidden { get; set; }

        internal TabPage Page { get; set; }

        internal string TabText
        {
            get { return tabText; }
            set { tabText = value; UpdateTab(); }
        }

        /// <summary>Hides the content; it stays in the DockPanel's Contents and shows again with Show.</summary>
        public void Hide()
        {
            if (DockPanel != null)
                DockPanel.Hide(this);
            else
                Content.Visible = false;
        }

        /// <summary>Closes the form (it is disposed) and takes it out of its DockPanel.</summary>
        public void Close()
        {
            closed = false;
            ((Form)Content).Close();
            if (closed && !Content.IsDisposed)
                Content.Dispose();
        }

        internal void UpdateTab()
        {
            if (Page != null)
                Page.Text = tabText ?? Content.Text;
        }
    }
}
