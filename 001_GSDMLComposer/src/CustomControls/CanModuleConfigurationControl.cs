/*
 * Empty user control that has only designer layout: the constructor builds it, and Dispose
 * releases the designer container, if one exists, before handing disposal to the base class.
 */
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls
{
    public class CanModuleConfigurationControl : UserControl
    {
        private System.ComponentModel.IContainer components;

        internal CanModuleConfigurationControl()
        {
            // Initialize members

            this.components = null;

            // Initialize Component

            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CanModuleConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CanModuleConfigurationControl";
            this.Size = new System.Drawing.Size(534, 359);
            this.ResumeLayout(false);

        }
    }
}
