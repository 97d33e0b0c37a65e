using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Localization;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Document window hosting the PDO linking matrix.
    /// </summary>
    public class DummyObjectLinkingMatrix : DockContent
    {
        private ObjectLinkingControl objectLinkingControl;

        internal DummyObjectLinkingMatrix()
        {
            objectLinkingControl = new ObjectLinkingControl { Dock = DockStyle.Fill, Name = "objectLinkingControl" };
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(objectLinkingControl);
            Name = "DummyObjectLinkingMatrix";
            TabText = Text = Main.winTitle_ObjectLinking;
            ShowHint = DockState.Document;
            ResumeLayout(false);
        }

        public ViewModelManager ViewModelManager
        {
            get { return objectLinkingControl.ViewModelManager; }
            set { objectLinkingControl.ViewModelManager = value; }
        }
    }
}
