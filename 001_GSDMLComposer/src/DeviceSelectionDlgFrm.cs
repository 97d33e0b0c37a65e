using System;
using System.Drawing;
using System.Windows.Forms;
using GsdmlComposer.Application;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui
{
    /// <summary>
    /// Start-up dialog: choice of the gateway type (PN 1.0 or PN 2.0).
    /// </summary>
    public class DeviceSelectionDlgFrm : Form
    {
        private RadioButton radioButtonPN1;
        private RadioButton radioButtonPN2;
        private Button buttonOK;
        private Button buttonCancel;

        public DeviceSelectionDlgFrm(WorkspaceBase.WorkspaceModes preselect)
        {
            InitializeComponent();
            radioButtonPN2.Checked = preselect == WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice;
            radioButtonPN1.Checked = !radioButtonPN2.Checked;
        }

        /// <summary>
        /// The chosen gateway type.
        /// </summary>
        public WorkspaceBase.WorkspaceModes WorkspaceMode()
        {
            return radioButtonPN2.Checked ? WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice : WorkspaceBase.WorkspaceModes.wmProfinetIO;
        }

        private void InitializeComponent()
        {
            radioButtonPN1 = new RadioButton();
            radioButtonPN2 = new RadioButton();
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();
            radioButtonPN1.Location = new Point(20, 20);
            radioButtonPN1.Name = "radioButtonPN1";
            radioButtonPN1.Size = new Size(260, 24);
            radioButtonPN1.Text = Main.DeviceSelectionDlgFrm_radioButtonPN1;
            radioButtonPN2.Location = new Point(20, 50);
            radioButtonPN2.Name = "radioButtonPN2";
            radioButtonPN2.Size = new Size(260, 24);
            radioButtonPN2.Text = Main.DeviceSelectionDlgFrm_radioButtonPN2;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(110, 90);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(80, 26);
            buttonOK.Text = Main.DeviceSelectionDlgFrm_buttonOK;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(200, 90);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(80, 26);
            buttonCancel.Text = Main.DeviceSelectionDlgFrm_buttonCancel;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(300, 130);
            Controls.Add(radioButtonPN1);
            Controls.Add(radioButtonPN2);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeviceSelectionDlgFrm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Main.DeviceSelectionDlgFrm_Text;
            ResumeLayout(false);
        }
    }
}
