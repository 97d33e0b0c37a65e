// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking): the small shared types of the docking host.
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>Where a content is shown: as a document tab in the centre or as a tool window at a side.</summary>
    public enum DockState
    {
        Unknown,
        Document,
        DockTop,
        DockLeft,
        DockBottom,
        DockRight
    }

    /// <summary>The stand-in shows documents as tabs (DockingMdi) only.</summary>
    public enum DocumentStyle
    {
        DockingMdi,
        SystemMdi
    }

    public interface IDockContent
    {
        DockContentHandler DockHandler { get; }
    }

    /// <summary>Returns the content for a persist string read by DockPanel.LoadFromXml, or null to leave it out.</summary>
    public delegate IDockContent DeserializeDockContent(string persistString);

    public class DockContentEventArgs : EventArgs
    {
        public DockContentEventArgs(IDockContent content)
        {
            Content = content;
        }

        public IDockContent Content { get; }
    }
}
