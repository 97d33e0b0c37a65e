/*
 * A WinForms user control for time-stamp settings: a group box with produce and consume check
 * boxes and a labelled COB-ID text box, each with a localized tooltip. All its state comes from a
 * TimeStampViewModel. Assigning ViewModel clears the existing bindings and, for a non-null model,
 * binds every caption, check state and the COB-ID text to that model through BindingHelper. Until
 * a model is assigned, the controls show the designer's default texts.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Localization;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.CustomControls
{
    public class CanTimeStampObjectControl : UserControl
    {
        /// <summary>
        /// Backing field for ViewModel; it is null until a model is assigned.
        /// </summary>
        TimeStampViewModel _viewModel;

        IContainer components;
        GroupBox timeStampGroupBox;
        TableLayoutPanel tableLayoutPanel1;
        CheckBox producesTimeStampCB;
        CheckBox consumesTimeStampCB;
        Label timestampCOBIDLabel;
        TextBox timestampCOBIDTextBox;
        ToolTip helpTips;

        internal CanTimeStampObjectControl()
        {
            InitializeComponent();
            helpTips.SetToolTip(producesTimeStampCB, Main.Tooltip_SyncEmcy_GeneratesTimestamp);
            helpTips.SetToolTip(consumesTimeStampCB, Main.Tooltip_SyncEmcy_ConsumesTimestamp);
            helpTips.SetToolTip(timestampCOBIDLabel, Main.Tooltip_SyncEmcy_TimestampCOBID);
            helpTips.SetToolTip(timestampCOBIDTextBox, Main.Tooltip_SyncEmcy_TimestampCOBID);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TimeStampViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Reassigning the same instance returns early, so its bindings are not torn down
                // and rebuilt.
                if (ViewModel == value)
                    return;

                _viewModel = value;
                // Clearing comes before rebinding so no control stays bound to the previous model;
                // assigning null leaves the control unbound.
                BindingHelper.DeepClearDatabindings(this);
                if (value != null)
                    BindViewModel();
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ControlCaption
        {
            get { return timeStampGroupBox.Text; }
            set {
                // An unchanged caption is not written back, which keeps the binding from
                // re-setting the group box text with the same value.
                if (ControlCaption == value)
                    return;
                
                timeStampGroupBox.Text = value;
            }
        }

        void BindViewModel()
        {
            // Binding Enabled to HasTimeStamp greys out the whole control, children included, when
            // the model reports no time stamp.
            BindingHelper.AddBinding(this, () => Enabled, ViewModel, () => ViewModel.HasTimeStamp);
            BindingHelper.AddBinding(this, () => ControlCaption, ViewModel, () => ViewModel.ControlCaption);

            BindingHelper.AddBinding(consumesTimeStampCB, () => consumesTimeStampCB.Checked, ViewModel, () => ViewModel.ConsumesTimeStamp);
            BindingHelper.AddBinding(consumesTimeStampCB, () => consumesTimeStampCB.Text, ViewModel, () => ViewModel.ConsumeMessageCaption);

            BindingHelper.AddBinding(producesTimeStampCB, () => producesTimeStampCB.Checked, ViewModel, () => ViewModel.ProducesTimeStamp);
            BindingHelper.AddBinding(producesTimeStampCB, () => producesTimeStampCB.Text, ViewModel, () => ViewModel.ProduceMessageCaption);

            // The COB-ID is bound as plain text, so the designer text "00080 (fixed)" is replaced
            // once the binding pushes the model value.
            BindingHelper.AddBinding(timestampCOBIDTextBox, () => timestampCOBIDTextBox.Text, ViewModel, () => ViewModel.CobId);
            BindingHelper.AddBinding(timestampCOBIDLabel, () => timestampCOBIDLabel.Text, ViewModel, () => ViewModel.CobIdCaption);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns helpTips, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timeStampGroupBox = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            producesTimeStampCB = new System.Windows.Forms.CheckBox();
            consumesTimeStampCB = new System.Windows.Forms.CheckBox();
            timestampCOBIDLabel = new System.Windows.Forms.Label();
            timestampCOBIDTextBox = new System.Windows.Forms.TextBox();
            helpTips = new System.Windows.Forms.ToolTip(components);
            timeStampGroupBox.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // timeStampGroupBox
            // 
            timeStampGroupBox.AutoSize = true;
            timeStampGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            timeStampGroupBox.Controls.Add(tableLayoutPanel1);
            timeStampGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            timeStampGroupBox.Location = new System.Drawing.Point(0, 0);
            timeStampGroupBox.Name = "timeStampGroupBox";
            timeStampGroupBox.Size = new System.Drawing.Size(479, 81);
            timeStampGroupBox.TabIndex = 0;
            timeStampGroupBox.TabStop = false;
            timeStampGroupBox.Text = "Synchronization EMCY";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(producesTimeStampCB, 0, 0);
            tableLayoutPanel1.Controls.Add(consumesTimeStampCB, 0, 1);
            tableLayoutPanel1.Controls.Add(timestampCOBIDLabel, 1, 0);
            tableLayoutPanel1.Controls.Add(timestampCOBIDTextBox, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(470, 46);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // producesTimeStampCB
            // 
            producesTimeStampCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            producesTimeStampCB.AutoSize = true;
            producesTimeStampCB.Location = new System.Drawing.Point(3, 3);
            producesTimeStampCB.MinimumSize = new System.Drawing.Size(230, 0);
            producesTimeStampCB.Name = "producesTimeStampCB";
            producesTimeStampCB.Size = new System.Drawing.Size(230, 17);
            producesTimeStampCB.TabIndex = 0;
            producesTimeStampCB.Text = "Generate Synchronization EMCY message";
            producesTimeStampCB.UseVisualStyleBackColor = true;
            // 
            // consumesTimeStampCB
            // 
            consumesTimeStampCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            consumesTimeStampCB.AutoSize = true;
            consumesTimeStampCB.Location = new System.Drawing.Point(3, 26);
            consumesTimeStampCB.Name = "consumesTimeStampCB";
            consumesTimeStampCB.Size = new System.Drawing.Size(230, 17);
            consumesTimeStampCB.TabIndex = 1;
            consumesTimeStampCB.Text = "Consume Synchronization EMCY message";
            consumesTimeStampCB.UseVisualStyleBackColor = true;
            // 
            // timestampCOBIDLabel
            // 
            timestampCOBIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            timestampCOBIDLabel.AutoSize = true;
            timestampCOBIDLabel.Location = new System.Drawing.Point(239, 16);
            timestampCOBIDLabel.Name = "timestampCOBIDLabel";
            tableLayoutPanel1.SetRowSpan(timestampCOBIDLabel, 2);
            timestampCOBIDLabel.Size = new System.Drawing.Size(122, 13);
            timestampCOBIDLabel.TabIndex = 2;
            timestampCOBIDLabel.Text = "Synchronization EMCY COB-ID";
            // 
            // timestampCOBIDTextBox
            // 
            timestampCOBIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            timestampCOBIDTextBox.Location = new System.Drawing.Point(367, 13);
            timestampCOBIDTextBox.MinimumSize = new System.Drawing.Size(100, 20);
            timestampCOBIDTextBox.Name = "timestampCOBIDTextBox";
            tableLayoutPanel1.SetRowSpan(timestampCOBIDTextBox, 2);
            timestampCOBIDTextBox.Size = new System.Drawing.Size(100, 20);
            timestampCOBIDTextBox.TabIndex = 3;
            timestampCOBIDTextBox.Text = "00080 (fixed)";
            // 
            // helpTips
            // 
            helpTips.AutoPopDelay = 30000;
            helpTips.InitialDelay = 500;
            helpTips.ReshowDelay = 100;
            //
            //CanTimeStampObjectControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Controls.Add(timeStampGroupBox);
            Name = "CanTimeStampObjectControl";
            Size = new System.Drawing.Size(479, 81);
            timeStampGroupBox.ResumeLayout(false);
            timeStampGroupBox.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
