using System.Drawing;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls
{
    partial class SdoParameterConfigControl
    {
        private System.ComponentModel.IContainer _components;
        private GroupBox _groupBox;
        private TableLayoutPanel _tableLayoutPanel;
        private Label _firstLabel;
        private Label _secondLabel;
        private Label _thirdLabel;
        private TextBox _firstTextBox;
        private TextBox _secondTextBox;
        private TextBox _thirdTextBox;
        private Label _fourthLabel;
        private TextBox _fourthTextBox;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            _groupBox = new GroupBox();
            _tableLayoutPanel = new TableLayoutPanel();
            _firstTextBox = new TextBox();
            _secondTextBox = new TextBox();
            _thirdTextBox = new TextBox();
            _firstLabel = new Label();
            _secondLabel = new Label();
            _thirdLabel = new Label();
            _fourthLabel = new Label();
            _fourthTextBox = new TextBox();
            _groupBox.SuspendLayout();
            _tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // _groupBox
            // 
            _groupBox.AutoSize = true;
            _groupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _groupBox.Controls.Add(_tableLayoutPanel);
            _groupBox.Dock = DockStyle.Fill;
            _groupBox.Location = new Point(0, 0);
            _groupBox.Name = "_groupBox";
            _groupBox.Size = new Size(350, 123);
            _groupBox.TabIndex = 0;
            _groupBox.TabStop = false;
            _groupBox.Text = "_groupBox";
            // 
            // _tableLayoutPanel
            // 
            _tableLayoutPanel.AutoSize = true;
            _tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _tableLayoutPanel.ColumnCount = 2;
            _tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _tableLayoutPanel.Controls.Add(_firstTextBox, 1, 0);
            _tableLayoutPanel.Controls.Add(_secondTextBox, 1, 1);
            _tableLayoutPanel.Controls.Add(_thirdTextBox, 1, 2);
            _tableLayoutPanel.Controls.Add(_firstLabel, 0, 0);
            _tableLayoutPanel.Controls.Add(_secondLabel, 0, 1);
            _tableLayoutPanel.Controls.Add(_thirdLabel, 0, 2);
            _tableLayoutPanel.Controls.Add(_fourthLabel, 0, 3);
            _tableLayoutPanel.Controls.Add(_fourthTextBox, 1, 3);
            _tableLayoutPanel.Dock = DockStyle.Fill;
            _tableLayoutPanel.Location = new Point(3, 16);
            _tableLayoutPanel.Name = "_tableLayoutPanel";
            _tableLayoutPanel.RowCount = 4;
            _tableLayoutPanel.RowStyles.Add(new RowStyle());
            _tableLayoutPanel.RowStyles.Add(new RowStyle());
            _tableLayoutPanel.RowStyles.Add(new RowStyle());
            _tableLayoutPanel.RowStyles.Add(new RowStyle());
            _tableLayoutPanel.Size = new Size(344, 104);
            _tableLayoutPanel.TabIndex = 0;
            // 
            // _firstTextBox
            // 
            _firstTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _firstTextBox.Location = new Point(175, 3);
            _firstTextBox.MinimumSize = new Size(120, 20);
            _firstTextBox.Name = "_firstTextBox";
            _firstTextBox.Size = new Size(166, 20);
            _firstTextBox.TabIndex = 3;
            // 
            // _secondTextBox
            // 
            _secondTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _secondTextBox.Location = new Point(175, 29);
            _secondTextBox.Name = "_secondTextBox";
            _secondTextBox.Size = new Size(166, 20);
            _secondTextBox.TabIndex = 4;
            // 
            // _thirdTextBox
            // 
            _thirdTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _thirdTextBox.Location = new Point(175, 55);
            _thirdTextBox.Name = "_thirdTextBox";
            _thirdTextBox.Size = new Size(166, 20);
            _thirdTextBox.TabIndex = 5;
            // 
            // _firstLabel
            // 
            _firstLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _firstLabel.AutoSize = true;
            _firstLabel.Location = new Point(3, 0);
            _firstLabel.Name = "_firstLabel";
            _firstLabel.Size = new Size(166, 26);
            _firstLabel.TabIndex = 0;
            _firstLabel.Text = "Parameter 1:";
            _firstLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _secondLabel
            // 
            _secondLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _secondLabel.AutoSize = true;
            _secondLabel.Location = new Point(3, 26);
            _secondLabel.Name = "_secondLabel";
            _secondLabel.Size = new Size(166, 26);
            _secondLabel.TabIndex = 1;
            _secondLabel.Text = "Parameter 2:";
            _secondLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _thirdLabel
            // 
            _thirdLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _thirdLabel.AutoSize = true;
            _thirdLabel.Location = new Point(3, 52);
            _thirdLabel.Name = "_thirdLabel";
            _thirdLabel.Size = new Size(166, 26);
            _thirdLabel.TabIndex = 2;
            _thirdLabel.Text = "Parameter 3:";
            _thirdLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _fourthLabel
            // 
            _fourthLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _fourthLabel.AutoSize = true;
            _fourthLabel.Location = new Point(3, 78);
            _fourthLabel.Name = "_fourthLabel";
            _fourthLabel.Size = new Size(166, 26);
            _fourthLabel.TabIndex = 6;
            _fourthLabel.Text = "Parameter 4:";
            _fourthLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _fourthTextBox
            // 
            _fourthTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _fourthTextBox.Location = new Point(175, 81);
            _fourthTextBox.Name = "_fourthTextBox";
            _fourthTextBox.Size = new Size(166, 20);
            _fourthTextBox.TabIndex = 7;
            // 
            // SdoParameterConfigControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(_groupBox);
            MinimumSize = new Size(260, 100);
            Name = "SdoParameterConfigControl";
            Size = new Size(350, 123);
            _groupBox.ResumeLayout(false);
            _groupBox.PerformLayout();
            _tableLayoutPanel.ResumeLayout(false);
            _tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
