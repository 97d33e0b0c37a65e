using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls.BaseControls;

namespace GsdmlComposer.Gui.CustomControls
{
    partial class CanSynchObjectControl
    {
        private IContainer components = null;
        private GroupBox grp_Caption;
        private TableLayoutPanel tableLayoutPanel;
        private SliderControl sl_CommCyclePeriod;
        private SliderControl sl_SyncWindowLen;
        private CheckBox chk_GenerateSync;
        private TextBox tb_SyncCobId;
        private Label lbl_SyncObj;
        private ToolTip toolTip;

        private void InitializeComponent()
        {
            this.components = new Container();
            this.grp_Caption = new GroupBox();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.sl_CommCyclePeriod = new SliderControl();
            this.sl_SyncWindowLen = new SliderControl();
            this.chk_GenerateSync = new CheckBox();
            this.tb_SyncCobId = new TextBox();
            this.lbl_SyncObj = new Label();
            this.toolTip = new ToolTip(this.components);
            this.grp_Caption.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_Caption
            // 
            this.grp_Caption.AutoSize = true;
            this.grp_Caption.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.grp_Caption.Controls.Add(this.tableLayoutPanel);
            this.grp_Caption.Dock = DockStyle.Fill;
            this.grp_Caption.Location = new Point(0, 0);
            this.grp_Caption.Name = "grp_Caption";
            this.grp_Caption.Size = new Size(478, 127);
            this.grp_Caption.TabIndex = 1;
            this.grp_Caption.TabStop = false;
            this.grp_Caption.Text = "";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.sl_CommCyclePeriod, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.sl_SyncWindowLen, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.chk_GenerateSync, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.tb_SyncCobId, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.lbl_SyncObj, 1, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(3, 16);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.Size = new Size(472, 108);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // sl_CommCyclePeriod
            // 
            this.sl_CommCyclePeriod.AutoSize = true;
            this.sl_CommCyclePeriod.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.SetColumnSpan(this.sl_CommCyclePeriod, 3);
            this.sl_CommCyclePeriod.Dock = DockStyle.Fill;
            this.sl_CommCyclePeriod.Location = new Point(3, 29);
            this.sl_CommCyclePeriod.Name = "sl_CommCyclePeriod";
            this.sl_CommCyclePeriod.Size = new Size(466, 35);
            this.sl_CommCyclePeriod.TabIndex = 3;
            // 
            // sl_SyncWindowLen
            // 
            this.sl_SyncWindowLen.AutoSize = true;
            this.sl_SyncWindowLen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.SetColumnSpan(this.sl_SyncWindowLen, 3);
            this.sl_SyncWindowLen.Dock = DockStyle.Fill;
            this.sl_SyncWindowLen.Location = new Point(3, 70);
            this.sl_SyncWindowLen.Name = "sl_SyncWindowLen";
            this.sl_SyncWindowLen.Size = new Size(466, 35);
            this.sl_SyncWindowLen.TabIndex = 4;
            // 
            // chk_GenerateSync
            // 
            this.chk_GenerateSync.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.chk_GenerateSync.AutoSize = true;
            this.chk_GenerateSync.Location = new Point(3, 4);
            this.chk_GenerateSync.MinimumSize = new Size(230, 0);
            this.chk_GenerateSync.Name = "chk_GenerateSync";
            this.chk_GenerateSync.Size = new Size(230, 17);
            this.chk_GenerateSync.TabIndex = 0;
            this.chk_GenerateSync.Text = "";
            this.chk_GenerateSync.UseVisualStyleBackColor = true;
            // 
            // tb_SyncCobId
            // 
            this.tb_SyncCobId.Anchor = AnchorStyles.Left;
            this.tb_SyncCobId.Location = new Point(369, 3);
            this.tb_SyncCobId.Name = "tb_SyncCobId";
            this.tb_SyncCobId.Size = new Size(100, 20);
            this.tb_SyncCobId.TabIndex = 2;
            // 
            // lbl_SyncObj
            // 
            this.lbl_SyncObj.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lbl_SyncObj.AutoSize = true;
            this.lbl_SyncObj.Location = new Point(239, 6);
            this.lbl_SyncObj.Name = "lbl_SyncObj";
            this.lbl_SyncObj.Size = new Size(124, 13);
            this.lbl_SyncObj.TabIndex = 1;
            this.lbl_SyncObj.Text = "";
            this.lbl_SyncObj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // CanSynchObjectControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.grp_Caption);
            this.Name = "CanSynchObjectControl";
            this.Size = new Size(478, 127);
            this.grp_Caption.ResumeLayout(false);
            this.grp_Caption.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
