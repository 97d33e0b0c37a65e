namespace GsdmlComposer.Gui.CustomControls
{
    partial class CanConnectedModules
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.pButtons = new System.Windows.Forms.Panel();
            this.bMoveDown = new System.Windows.Forms.Button();
            this.bMoveUp = new System.Windows.Forms.Button();
            this.bRemoveModule = new System.Windows.Forms.Button();
            this.bAddModule = new System.Windows.Forms.Button();
            this.lbConnectedModules = new System.Windows.Forms.ListBox();
            this.lConnected = new System.Windows.Forms.Label();
            this.lSupported = new System.Windows.Forms.Label();
            this.lbSupportedModules = new System.Windows.Forms.ListBox();
            this.pgSupported = new System.Windows.Forms.PropertyGrid();
            this.pgConnected = new System.Windows.Forms.PropertyGrid();
            this.tlpMain.SuspendLayout();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.pButtons, 1, 1);
            this.tlpMain.Controls.Add(this.lbConnectedModules, 0, 1);
            this.tlpMain.Controls.Add(this.lConnected, 2, 0);
            this.tlpMain.Controls.Add(this.lSupported, 0, 0);
            this.tlpMain.Controls.Add(this.lbSupportedModules, 2, 1);
            this.tlpMain.Controls.Add(this.pgSupported, 2, 2);
            this.tlpMain.Controls.Add(this.pgConnected, 0, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Size = new System.Drawing.Size(575, 377);
            this.tlpMain.TabIndex = 0;
            // 
            // pButtons
            // 
            this.pButtons.AutoSize = true;
            this.pButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pButtons.Controls.Add(this.bMoveDown);
            this.pButtons.Controls.Add(this.bMoveUp);
            this.pButtons.Controls.Add(this.bRemoveModule);
            this.pButtons.Controls.Add(this.bAddModule);
            this.pButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pButtons.Location = new System.Drawing.Point(270, 23);
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(34, 172);
            this.pButtons.TabIndex = 5;
            // 
            // bMoveDown
            // 
            this.bMoveDown.Image = global::GsdmlComposer.Gui.Properties.Resources.arrow_down;
            this.bMoveDown.Location = new System.Drawing.Point(0, 102);
            this.bMoveDown.Name = "bMoveDown";
            this.bMoveDown.Size = new System.Drawing.Size(34, 23);
            this.bMoveDown.TabIndex = 2;
            this.bMoveDown.UseVisualStyleBackColor = true;
            this.bMoveDown.Visible = false;
            // 
            // bMoveUp
            // 
            this.bMoveUp.Image = global::GsdmlComposer.Gui.Properties.Resources.arrow_up;
            this.bMoveUp.Location = new System.Drawing.Point(0, 72);
            this.bMoveUp.Name = "bMoveUp";
            this.bMoveUp.Size = new System.Drawing.Size(34, 23);
            this.bMoveUp.TabIndex = 1;
            this.bMoveUp.UseVisualStyleBackColor = true;
            this.bMoveUp.Visible = false;
            // 
            // bRemoveModule
            // 
            this.bRemoveModule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bRemoveModule.Image = global::GsdmlComposer.Gui.Properties.Resources.delete;
            this.bRemoveModule.Location = new System.Drawing.Point(0, 43);
            this.bRemoveModule.Name = "bRemoveModule";
            this.bRemoveModule.Size = new System.Drawing.Size(34, 23);
            this.bRemoveModule.TabIndex = 0;
            this.bRemoveModule.UseVisualStyleBackColor = true;
            // 
            // bAddModule
            // 
            this.bAddModule.Image = global::GsdmlComposer.Gui.Properties.Resources.add;
            this.bAddModule.Location = new System.Drawing.Point(0, 14);
            this.bAddModule.Name = "bAddModule";
            this.bAddModule.Size = new System.Drawing.Size(34, 23);
            this.bAddModule.TabIndex = 0;
            this.bAddModule.UseVisualStyleBackColor = true;
            // 
            // lbConnectedModules
            // 
            this.lbConnectedModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbConnectedModules.HorizontalScrollbar = true;
            this.lbConnectedModules.Location = new System.Drawing.Point(3, 23);
            this.lbConnectedModules.Name = "lbConnectedModules";
            this.lbConnectedModules.ScrollAlwaysVisible = true;
            this.lbConnectedModules.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbConnectedModules.Size = new System.Drawing.Size(261, 172);
            this.lbConnectedModules.TabIndex = 0;
            // 
            // lConnected
            // 
            this.lConnected.AutoSize = true;
            this.lConnected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lConnected.Location = new System.Drawing.Point(310, 0);
            this.lConnected.Name = "lConnected";
            this.lConnected.Size = new System.Drawing.Size(262, 20);
            this.lConnected.TabIndex = 1;
            this.lConnected.Text = string.Empty;
            this.lConnected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lSupported
            // 
            this.lSupported.AutoSize = true;
            this.lSupported.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lSupported.Location = new System.Drawing.Point(3, 0);
            this.lSupported.Name = "lSupported";
            this.lSupported.Size = new System.Drawing.Size(261, 20);
            this.lSupported.TabIndex = 2;
            this.lSupported.Text = string.Empty;
            this.lSupported.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSupportedModules
            // 
            this.lbSupportedModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSupportedModules.FormattingEnabled = true;
            this.lbSupportedModules.Location = new System.Drawing.Point(310, 23);
            this.lbSupportedModules.Name = "lbSupportedModules";
            this.lbSupportedModules.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbSupportedModules.Size = new System.Drawing.Size(262, 172);
            this.lbSupportedModules.TabIndex = 3;
            // 
            // pgSupported
            // 
            this.pgSupported.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSupported.HelpVisible = false;
            this.pgSupported.Location = new System.Drawing.Point(310, 201);
            this.pgSupported.Name = "pgSupported";
            this.pgSupported.Size = new System.Drawing.Size(262, 173);
            this.pgSupported.TabIndex = 6;
            // 
            // pgConnected
            // 
            this.pgConnected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgConnected.HelpVisible = false;
            this.pgConnected.Location = new System.Drawing.Point(3, 201);
            this.pgConnected.Name = "pgConnected";
            this.pgConnected.Size = new System.Drawing.Size(261, 173);
            this.pgConnected.TabIndex = 6;
            // 
            // CanConnectedModules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tlpMain);
            this.DoubleBuffered = true;
            this.Name = "CanConnectedModules";
            this.Size = new System.Drawing.Size(575, 377);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.ListBox lbConnectedModules;
        private System.Windows.Forms.Label lConnected;
        private System.Windows.Forms.Label lSupported;
        private System.Windows.Forms.ListBox lbSupportedModules;
        private System.Windows.Forms.Panel pButtons;
        private System.Windows.Forms.Button bMoveDown;
        private System.Windows.Forms.Button bMoveUp;
        private System.Windows.Forms.Button bRemoveModule;
        private System.Windows.Forms.Button bAddModule;
        private System.Windows.Forms.PropertyGrid pgSupported;
        private System.Windows.Forms.PropertyGrid pgConnected;
    }
}
