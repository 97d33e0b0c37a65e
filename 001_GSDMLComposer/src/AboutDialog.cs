using System.Drawing;
using System.Windows.Forms;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui
{
    /// <summary>
    /// Help ▸ About: product name and version.
    /// </summary>
    public class AboutDialog : Form
    {
        private Label labelProduct;
        private Button buttonOK;

        public AboutDialog()
        {
            labelProduct = new Label();
            buttonOK = new Button();
            SuspendLayout();
            labelProduct.Location = new Point(20, 20);
            labelProduct.Name = "labelProduct";
            labelProduct.Size = new Size(300, 50);
            labelProduct.Text = Main.winTitle_Main + "\r\nVersion " + System.Windows.Forms.Application.ProductVersion;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(240, 80);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(80, 26);
            buttonOK.Text = "OK";
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
            ClientSize = new Size(340, 120);
            Controls.Add(labelProduct);
            Controls.Add(buttonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Main.menuItemAbout.Replace("&", "");
            ResumeLayout(false);
        }
    }
}
