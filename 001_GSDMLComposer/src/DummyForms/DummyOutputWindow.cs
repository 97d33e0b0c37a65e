using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.DockingFormBase;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Tool window showing the log (IxnedexLogger).
    /// </summary>
    public class DummyOutputWindow : ToolWindow
    {
        internal IxnedexLoggerUserControl ixnedexLoggerUserControl1;

        internal DummyOutputWindow()
        {
            ixnedexLoggerUserControl1 = new IxnedexLoggerUserControl { Dock = DockStyle.Fill, Name = "ixnedexLoggerUserControl1" };
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 200);
            Controls.Add(ixnedexLoggerUserControl1);
            Name = "DummyOutputWindow";
            ShowHint = DockState.DockBottom;
            ResumeLayout(false);
        }

        /// <summary>
        /// Persist string of the dock layout: type name and the settings of the log view.
        /// </summary>
        public override string GetPersistString()
        {
            return GetType().ToString() + "," + ixnedexLoggerUserControl1.SaveSettings();
        }
    }
}
