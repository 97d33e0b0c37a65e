/*
 * Lets the user edit a project's export directory in a modal dialog, and writes the choice back to
 * the settings object only when the dialog closes with OK. ShowDialog builds the form and fills
 * the text box from the settings, or from a default folder under My Documents. The folder button
 * replaces the text with a path picked in a folder browser. The OK handler trims and checks the
 * path, and creates the folder only when it is that default. The default path lives in a static
 * field shared by every instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Utilities.Localization;
using static GsdmlComposer.Application.Project.Workspace;
using System.IO;

namespace GsdmlComposer.Gui.DummyForms
{
    public class FormProjectSettings : Form
    {
        /// <summary>
        /// Default export path, built on first need and kept for the process lifetime;
        /// buttonOK_Click compares against it to decide whether a missing folder may be created.
        /// </summary>
        private static string _exportFolder = "";

        /// <summary>
        /// Private, so the form is reached only through the static ShowDialog. The captions are
        /// overwritten with localized resources after InitializeComponent, which sets fixed texts.
        /// </summary>
        private FormProjectSettings()
        {
            InitializeComponent();
            this.Text = Main.FormProjectSettings_Text;
            groupBoxExportDir.Text = Main.FormProjectSettings_groupBoxExportDir + ":";
            buttonExportDirSelect.Text = Main.FormProjectSettings_buttonExportDirSelect + "...";
            buttonOK.Text = Main.FormProjectSettings_buttonOK;
            buttonCancel.Text = Main.FormProjectSettings_buttonCancel;
        }

        /// <summary>
        /// Returns the dialog result, and changes settings.ExportDirectory only on OK. Example: an
        /// empty ExportDirectory makes the text box show &lt;MyDocuments&gt;\GSDs.
        /// </summary>
        internal static DialogResult ShowDialog(IWin32Window owner, ProjectSettings settings)
        {
            using (FormProjectSettings form = new FormProjectSettings())
            {
                form.textBoxExportDir.Text = settings.ExportDirectory;

                if (string.IsNullOrEmpty(form.textBoxExportDir.Text))
                {
                    if (string.IsNullOrEmpty(_exportFolder))
                        _exportFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "GSDs");
                    form.textBoxExportDir.Text = _exportFolder;
                }

                // OK comes only from buttonOK_Click after validation, because buttonOK has no
                // designer DialogResult; pressing Enter through AcceptButton takes the same path.
                DialogResult result = form.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    settings.ExportDirectory = form.textBoxExportDir.Text;
                }
                return result;
            }
        }

        private void buttonExportDirSelect_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // The browser starts at the current text, or falls back to My Documents when that
                // text is not an existing directory.
                fbd.SelectedPath = textBoxExportDir.Text;
                if (!Directory.Exists(fbd.SelectedPath))
                {
                    fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                fbd.Description = Main.FormProjectSettings_exportFolderBrowse_Description;
                // On cancel the text box keeps its previous value.
                if (!(fbd.ShowDialog() == DialogResult.OK))
                    return;
                textBoxExportDir.Text = fbd.SelectedPath;

            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back, so the value saved to the settings has no
            // surrounding whitespace.
            textBoxExportDir.Text = textBoxExportDir.Text.Trim();

            if (!Directory.Exists(textBoxExportDir.Text))
            {
                // Only the default folder is created automatically; other missing paths are
                // rejected. Creation errors are swallowed, and the existence check below reports
                // them.
                if (!String.IsNullOrEmpty(_exportFolder) && textBoxExportDir.Text == _exportFolder)
                {
                    try
                    {
                        Directory.CreateDirectory(_exportFolder);
                    }
                    catch { }
                }

                if (!Directory.Exists(textBoxExportDir.Text))
                {
                    MessageBox.Show(Main.FormProjectSettings_exportFolderNotFoundErrorText,Main.errorMessage_Caption , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonExportDirSelect.Focus();
                    // Returning without setting DialogResult keeps the dialog open for another
                    // choice.
                    return;
                }
            }

            // Setting DialogResult closes the modal form and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
 
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExportDir = new System.Windows.Forms.TextBox();
            this.buttonExportDirSelect = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxExportDir = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 63);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(644, 38);
            this.panel2.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(540, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.buttonCancel.Size = new System.Drawing.Size(95, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.AutoSize = true;
            this.buttonOK.Location = new System.Drawing.Point(9, 6);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.buttonOK.Size = new System.Drawing.Size(95, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6);
            this.panel1.Size = new System.Drawing.Size(644, 63);
            this.panel1.TabIndex = 0;
            // 
            // textBoxExportDir
            // 
            this.textBoxExportDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExportDir.Location = new System.Drawing.Point(3, 18);
            this.textBoxExportDir.Name = "textBoxExportDir";
            this.textBoxExportDir.Size = new System.Drawing.Size(528, 20);
            this.textBoxExportDir.TabIndex = 0;
            // 
            // buttonExportDirSelect
            // 
            this.buttonExportDirSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportDirSelect.AutoSize = true;
            this.buttonExportDirSelect.Location = new System.Drawing.Point(534, 16);
            this.buttonExportDirSelect.Name = "buttonExportDirSelect";
            this.buttonExportDirSelect.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.buttonExportDirSelect.Size = new System.Drawing.Size(95, 24);
            this.buttonExportDirSelect.TabIndex = 1;
            this.buttonExportDirSelect.Text = "Select Folder";
            this.buttonExportDirSelect.UseVisualStyleBackColor = true;
            this.buttonExportDirSelect.Click += new System.EventHandler(this.buttonExportDirSelect_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxExportDir);
            this.panel3.Controls.Add(this.buttonExportDirSelect);
            this.panel3.Controls.Add(this.textBoxExportDir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(632, 51);
            this.panel3.TabIndex = 1;
            // 
            // groupBoxExportDir
            // 
            this.groupBoxExportDir.AutoSize = true;
            this.groupBoxExportDir.Location = new System.Drawing.Point(2, 3);
            this.groupBoxExportDir.Name = "groupBoxExportDir";
            this.groupBoxExportDir.Size = new System.Drawing.Size(85, 13);
            this.groupBoxExportDir.TabIndex = 2;
            this.groupBoxExportDir.Text = "Export Directory";
            // 
            // FormProjectSettings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(644, 101);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(450, 140);
            this.Name = "FormProjectSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormProjectSettings";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxExportDir;
        private System.Windows.Forms.Button buttonExportDirSelect;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label groupBoxExportDir;
    }
}
