/*
 * A WinForms user control that shows four identity values (vendor ID, product code, revision
 * number and serial number) for a device view-model, each with a caption, a value box and a hex
 * box. The control holds no values of its own: assigning ViewModel first strips every data binding
 * from the control tree through BindingHelper, then binds group box, label and text box Text
 * properties to the view-model's caption and value properties. The value boxes are read-only, so
 * the user cannot type into them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.CustomControls
{
    public class CanDeviceIdentityControl : UserControl
    {
    	#pragma warning disable

        private IContainer components;
        private GroupBox groupBox;
        private TableLayoutPanel tableLayoutPanel;
        private Label vendorIdLabel;
        private Label productCodeLabel;
        private Label revisionNumberLabel;
        private Label serialNumberLabel;
        private TextBox vendorIdTextBox;
        private TextBox productCodeTextBox;
        private TextBox revisionNumberTextBox;
        private TextBox serialNumberTextBox;
        private TextBox vendorIdHexTextBox;
        private TextBox productCodeHexTextBox;
        private TextBox revisionNumberHexTextBox;
        private TextBox serialNumberHexTextBox;
        /// <summary>
        /// Backing field for ViewModel; while it is null the control carries no bindings.
        /// </summary>
        private DeviceIdentityRecordViewModel _viewModel;

        /// <summary>
        /// Internal, so only code in the same assembly can create this control.
        /// </summary>
        internal CanDeviceIdentityControl()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the view-model of the device identity
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DeviceIdentityRecordViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Returns early when the same instance is assigned again, so its bindings are not
                // torn down and rebuilt for nothing.
                if (value == ViewModel) return;
                _viewModel = value;
                // Clearing comes first so no control stays bound to the previous view-model;
                // assigning null therefore only unbinds.
                BindingHelper.DeepClearDatabindings(this);
                if (value != null)
                {
                    BindViewModel();
                }
            }
        }

        /// <summary>
        /// Adds one binding per control, so it relies on the setter's clear having run just before
        /// it.
        /// </summary>
        private void BindViewModel()
        {
            // The group box caption and the four row labels take their text from the view-model's
            // caption properties.
            BindingHelper.AddBinding<string>(this.groupBox, () => this.groupBox.Text, ViewModel, () => ViewModel.ControlCaption);
            BindingHelper.AddBinding<string>(this.productCodeLabel, () => this.productCodeLabel.Text, ViewModel, () => ViewModel.ProductCodeCaption);
            BindingHelper.AddBinding<string>(this.revisionNumberLabel, () => this.revisionNumberLabel.Text, ViewModel, () => ViewModel.RevisionNumberCaption);
            BindingHelper.AddBinding<string>(this.serialNumberLabel, () => this.serialNumberLabel.Text, ViewModel, () => ViewModel.SerialNumberCaption);
            BindingHelper.AddBinding<string>(this.vendorIdLabel, () => this.vendorIdLabel.Text, ViewModel, () => ViewModel.VendorIdCaption);
            // Column 1 boxes bind to the value properties and column 2 boxes bind to the matching
            // Hex properties.
            BindingHelper.AddBinding<string>(this.vendorIdTextBox, () => this.vendorIdTextBox.Text, ViewModel, () => ViewModel.VendorId);
            BindingHelper.AddBinding<string>(this.vendorIdHexTextBox, () => this.vendorIdHexTextBox.Text, ViewModel, () => ViewModel.VendorIdHex);
            BindingHelper.AddBinding<string>(this.serialNumberTextBox, () => this.serialNumberTextBox.Text, ViewModel, () => ViewModel.SerialNumber);
            BindingHelper.AddBinding<string>(this.serialNumberHexTextBox, () => this.serialNumberHexTextBox.Text, ViewModel, () => ViewModel.SerialNumberHex);
            BindingHelper.AddBinding<string>(this.productCodeTextBox, () => this.productCodeTextBox.Text, ViewModel, () => ViewModel.ProductCode);
            BindingHelper.AddBinding<string>(this.productCodeHexTextBox, () => this.productCodeHexTextBox.Text, ViewModel, () => ViewModel.ProductCodeHex);
            BindingHelper.AddBinding<string>(this.revisionNumberTextBox, () => this.revisionNumberTextBox.Text, ViewModel, () => ViewModel.RevisionNumber);
            BindingHelper.AddBinding<string>(this.revisionNumberHexTextBox, () => this.revisionNumberHexTextBox.Text, ViewModel, () => ViewModel.RevisionNumberHex);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a 200-pixel caption column and two 50% value columns, with four
        /// auto-sized rows inside a docked group box. Label texts start empty and are filled by the
        /// bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new GroupBox();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.vendorIdLabel = new Label();
            this.productCodeLabel = new Label();
            this.revisionNumberLabel = new Label();
            this.serialNumberLabel = new Label();
            this.vendorIdTextBox = new TextBox();
            this.productCodeTextBox = new TextBox();
            this.revisionNumberTextBox = new TextBox();
            this.serialNumberTextBox = new TextBox();
            this.vendorIdHexTextBox = new TextBox();
            this.productCodeHexTextBox = new TextBox();
            this.revisionNumberHexTextBox = new TextBox();
            this.serialNumberHexTextBox = new TextBox();
            this.groupBox.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.AutoSize = true;
            this.groupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox.Controls.Add(this.tableLayoutPanel);
            this.groupBox.Dock = DockStyle.Fill;
            this.groupBox.Location = new Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(556, 123);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "groupBox";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.vendorIdLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.productCodeLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.revisionNumberLabel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.serialNumberLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.vendorIdTextBox, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.productCodeTextBox, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.revisionNumberTextBox, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.serialNumberTextBox, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.vendorIdHexTextBox, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.productCodeHexTextBox, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.revisionNumberHexTextBox, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.serialNumberHexTextBox, 2, 3);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(3, 16);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.Size = new Size(550, 104);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // vendorIdLabel
            // 
            this.vendorIdLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vendorIdLabel.AutoSize = true;
            this.vendorIdLabel.Location = new Point(3, 0);
            this.vendorIdLabel.Name = "vendorIdLabel";
            this.vendorIdLabel.Size = new Size(194, 26);
            this.vendorIdLabel.TabIndex = 0;
            this.vendorIdLabel.Text = "";
            this.vendorIdLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // productCodeLabel
            // 
            this.productCodeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.productCodeLabel.AutoSize = true;
            this.productCodeLabel.Location = new Point(3, 26);
            this.productCodeLabel.Name = "productCodeLabel";
            this.productCodeLabel.Size = new Size(194, 26);
            this.productCodeLabel.TabIndex = 3;
            this.productCodeLabel.Text = "";
            this.productCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // revisionNumberLabel
            // 
            this.revisionNumberLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.revisionNumberLabel.AutoSize = true;
            this.revisionNumberLabel.Location = new Point(3, 52);
            this.revisionNumberLabel.Name = "revisionNumberLabel";
            this.revisionNumberLabel.Size = new Size(194, 26);
            this.revisionNumberLabel.TabIndex = 6;
            this.revisionNumberLabel.Text = "";
            this.revisionNumberLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new Point(3, 78);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new Size(194, 26);
            this.serialNumberLabel.TabIndex = 9;
            this.serialNumberLabel.Text = "";
            this.serialNumberLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // vendorIdTextBox
            // 
            this.vendorIdTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.vendorIdTextBox.Location = new Point(203, 3);
            this.vendorIdTextBox.Name = "vendorIdTextBox";
            this.vendorIdTextBox.ReadOnly = true;
            this.vendorIdTextBox.Size = new Size(169, 20);
            this.vendorIdTextBox.TabIndex = 1;
            // 
            // productCodeTextBox
            // 
            this.productCodeTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.productCodeTextBox.Location = new Point(203, 29);
            this.productCodeTextBox.Name = "productCodeTextBox";
            this.productCodeTextBox.ReadOnly = true;
            this.productCodeTextBox.Size = new Size(169, 20);
            this.productCodeTextBox.TabIndex = 4;
            // 
            // revisionNumberTextBox
            // 
            this.revisionNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.revisionNumberTextBox.Location = new Point(203, 55);
            this.revisionNumberTextBox.Name = "revisionNumberTextBox";
            this.revisionNumberTextBox.ReadOnly = true;
            this.revisionNumberTextBox.Size = new Size(169, 20);
            this.revisionNumberTextBox.TabIndex = 7;
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.serialNumberTextBox.Location = new Point(203, 81);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.ReadOnly = true;
            this.serialNumberTextBox.Size = new Size(169, 20);
            this.serialNumberTextBox.TabIndex = 10;
            // 
            // vendorIdHexTextBox
            // 
            this.vendorIdHexTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.vendorIdHexTextBox.Location = new Point(378, 3);
            this.vendorIdHexTextBox.Name = "vendorIdHexTextBox";
            this.vendorIdHexTextBox.ReadOnly = true;
            this.vendorIdHexTextBox.Size = new Size(169, 20);
            this.vendorIdHexTextBox.TabIndex = 2;
            // 
            // productCodeHexTextBox
            // 
            this.productCodeHexTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.productCodeHexTextBox.Location = new Point(378, 29);
            this.productCodeHexTextBox.Name = "productCodeHexTextBox";
            this.productCodeHexTextBox.ReadOnly = true;
            this.productCodeHexTextBox.Size = new Size(169, 20);
            this.productCodeHexTextBox.TabIndex = 5;
            // 
            // revisionNumberHexTextBox
            // 
            this.revisionNumberHexTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.revisionNumberHexTextBox.Location = new Point(378, 55);
            this.revisionNumberHexTextBox.Name = "revisionNumberHexTextBox";
            this.revisionNumberHexTextBox.ReadOnly = true;
            this.revisionNumberHexTextBox.Size = new Size(169, 20);
            this.revisionNumberHexTextBox.TabIndex = 8;
            // 
            // serialNumberHexTextBox
            // 
            this.serialNumberHexTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.serialNumberHexTextBox.Location = new Point(378, 81);
            this.serialNumberHexTextBox.Name = "serialNumberHexTextBox";
            this.serialNumberHexTextBox.ReadOnly = true;
            this.serialNumberHexTextBox.Size = new Size(169, 20);
            this.serialNumberHexTextBox.TabIndex = 11;
            // 
            // CanDeviceIdentityControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBox);
            this.Name = "CanDeviceIdentityControl";
            this.Size = new Size(556, 123);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #pragma warning restore
    }
}
