/*
 * Dockable tool window titled Element Catalog that is filled by a CanComponentLibrary. It asks to
 * dock on the left and is hidden rather than destroyed when closed. Its view model is passed
 * straight through to that library control.
 */
using GsdmlComposer.Gui.DockingFormBase;
using GsdmlComposer.Gui.Properties;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.DummyForms
{
    public class DummyToolbox : ToolWindow
    {
        private System.ComponentModel.IContainer components;

        private CustomControls.CanComponentLibrary canComponentLibrary;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.canComponentLibrary = new CustomControls.CanComponentLibrary();
            this.SuspendLayout();
            this.canComponentLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canComponentLibrary.Location = new System.Drawing.Point(4, 2);
            this.canComponentLibrary.Name = "canComponentLibrary";
            this.canComponentLibrary.Size = new System.Drawing.Size(217, 361);
            this.canComponentLibrary.TabIndex = 0;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(221, 365);
            this.Controls.Add(this.canComponentLibrary);
            this.HideOnClose = true;
            this.Name = "DummyToolbox";
            this.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.TabText = "Element Catalog";
            this.Text = "Element Catalog";
            this.ResumeLayout(false);

        }

        #region Constructors

        // Constructors
        internal DummyToolbox()
        {
            // Initialize members
            components = null;

            // Initialize
            InitializeComponent();
            // The window icon is built from the icon handle of the application_form resource
            // bitmap.
            Icon = System.Drawing.Icon.FromHandle(Resources.application_form.GetHicon());
        }
        #endregion

        /// <summary>
        /// No copy is kept here; get and set go to the library control, so this is usable only
        /// after InitializeComponent has created it.
        /// </summary>
        internal DeviceLibraryViewModel ViewModel { get { return canComponentLibrary.ViewModel; }  set { canComponentLibrary.ViewModel = value; } }
    }
}
