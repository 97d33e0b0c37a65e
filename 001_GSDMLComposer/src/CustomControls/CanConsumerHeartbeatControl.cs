/*
 * Edits CAN consumer heartbeat settings through a view model. Assigning ViewModel clears every
 * binding and rebuilds them: the view model's Consumer list feeds a BindingSource behind a grid,
 * which the designer creates hidden. A text box edits the heartbeat time of the first consumer
 * only, and a check box shows or edits whether the heartbeat consumer is enabled. Grid edits are
 * wrapped in undo/redo commands that are started, committed or cancelled across three grid events.
 * InitializeDataGridView must run before a view model is assigned, because OnViewModelChanged
 * looks up the node-id column by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.Gui.CommandLibrary;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;
using GsdmlComposer.Utilities.Miscellaneous;
using GsdmlComposer.Utilities.StringConversion;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    ///     A user control which is used to edit Consumer Heartbeat.
    /// </summary>
    /// <remarks>
    ///     For now the consumer can only be from a CANopen device since we use a NodeId to identify the Producer device.
    ///     If this changes the control has to be modified.
    /// </remarks>
    public partial class CanConsumerHeartbeatControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.BindingSource dataSource;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel flTopDataGridView;
        private System.Windows.Forms.Label cNodeIdLabel;
        private System.Windows.Forms.TextBox cHeartbeatTextBox;
        private System.Windows.Forms.Label cHeartbeatTimeValueLabel;
        private System.Windows.Forms.CheckBox consumerHeartbeatEnableCheckBox;
        /// <summary>
        /// Backing field for ViewModel; while it is null the control has no bindings to the model.
        /// </summary>
        private ConsumerHeartbeatViewModel viewModel;

        /// <summary>
        ///     Gets or sets the view model.
        /// </summary>
        /// <value>
        ///     The view model.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ConsumerHeartbeatViewModel ViewModel
        {
            get { return viewModel; }
            set
            {
                // Reassigning the same instance returns here, so existing bindings are not torn
                // down and rebuilt.
                if (ViewModel == value) return;

                viewModel = value;

                // Old bindings are cleared before rebinding so none stay tied to the previous
                // model; assigning null just leaves the control unbound.
                ClearDataBindings();
                OnViewModelChanged();
            }
        }

        /// <summary>
        ///     Gets or sets the consumers for heartbeat.
        /// </summary>
        /// <value>
        ///     The consumers for heartbeat.
        /// </value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IEnumerable<ConsumerHeartbeat> Consumers
        {
            // Falls back to an empty sequence when the source is null or not a ConsumerHeartbeat
            // sequence, so readers never get null.
            get { return dataSource.DataSource as IEnumerable<ConsumerHeartbeat> ?? Enumerable.Empty<ConsumerHeartbeat>(); }
            set { dataSource.DataSource = value; }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource and ToolTip created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.flTopDataGridView = new System.Windows.Forms.FlowLayoutPanel();
            this.cNodeIdLabel = new System.Windows.Forms.Label();
            this.cHeartbeatTextBox = new System.Windows.Forms.TextBox();
            this.cHeartbeatTimeValueLabel = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dataSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.consumerHeartbeatEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox.SuspendLayout();
            this.flTopDataGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.consumerHeartbeatEnableCheckBox);
            this.groupBox.Controls.Add(this.flTopDataGridView);
            this.groupBox.Controls.Add(this.dataGridView);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(676, 143);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "groupBox";
            // 
            // flTopDataGridView
            // 
            this.flTopDataGridView.AutoSize = true;
            this.flTopDataGridView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flTopDataGridView.Controls.Add(this.cNodeIdLabel);
            this.flTopDataGridView.Controls.Add(this.cHeartbeatTextBox);
            this.flTopDataGridView.Controls.Add(this.cHeartbeatTimeValueLabel);
            this.flTopDataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.flTopDataGridView.Location = new System.Drawing.Point(3, 16);
            this.flTopDataGridView.Name = "flTopDataGridView";
            this.flTopDataGridView.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flTopDataGridView.Size = new System.Drawing.Size(670, 26);
            this.flTopDataGridView.TabIndex = 2;
            // 
            // cNodeIdLabel
            // 
            this.cNodeIdLabel.AutoSize = true;
            this.cNodeIdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cNodeIdLabel.Location = new System.Drawing.Point(6, 0);
            this.cNodeIdLabel.MinimumSize = new System.Drawing.Size(120, 0);
            this.cNodeIdLabel.Name = "cNodeIdLabel";
            this.cNodeIdLabel.Size = new System.Drawing.Size(120, 26);
            this.cNodeIdLabel.TabIndex = 0;
            this.cNodeIdLabel.Text = "cNodeIdLabel";
            this.cNodeIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cHeartbeatTextBox
            // 
            this.cHeartbeatTextBox.Location = new System.Drawing.Point(132, 3);
            this.cHeartbeatTextBox.Name = "cHeartbeatTextBox";
            this.cHeartbeatTextBox.Size = new System.Drawing.Size(80, 20);
            this.cHeartbeatTextBox.TabIndex = 1;
            this.cHeartbeatTextBox.TextChanged += new global::System.EventHandler(this.OnHeartbeatTextBoxTextChanged);
            // 
            // cHeartbeatTimeValueLabel
            // 
            this.cHeartbeatTimeValueLabel.AutoSize = true;
            this.cHeartbeatTimeValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cHeartbeatTimeValueLabel.Location = new System.Drawing.Point(218, 0);
            this.cHeartbeatTimeValueLabel.Name = "cHeartbeatTimeValueLabel";
            this.cHeartbeatTimeValueLabel.Size = new System.Drawing.Size(118, 26);
            this.cHeartbeatTimeValueLabel.TabIndex = 2;
            this.cHeartbeatTimeValueLabel.Text = "cHeartbeatTimeValueLabel";
            this.cHeartbeatTimeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView
            // 
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(6, 71);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(664, 66);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.Visible = false;
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DataGridViewCellBeginEdit);
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewCellEndEdit);
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewCellValueChanged);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // consumerHeartbeatEnableCheckBox
            // 
            this.consumerHeartbeatEnableCheckBox.AutoSize = true;
            this.consumerHeartbeatEnableCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.consumerHeartbeatEnableCheckBox.Location = new System.Drawing.Point(3, 42);
            this.consumerHeartbeatEnableCheckBox.Name = "consumerHeartbeatEnableCheckBox";
            this.consumerHeartbeatEnableCheckBox.Padding = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.consumerHeartbeatEnableCheckBox.Size = new System.Drawing.Size(670, 23);
            this.consumerHeartbeatEnableCheckBox.TabIndex = 2;
            this.consumerHeartbeatEnableCheckBox.Text = "consumerHeartbeatEnableCheckBox";
            this.consumerHeartbeatEnableCheckBox.UseVisualStyleBackColor = true;
            // 
            // CanConsumerHeartbeatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Name = "CanConsumerHeartbeatControl";
            this.Size = new System.Drawing.Size(676, 143);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.flTopDataGridView.ResumeLayout(false);
            this.flTopDataGridView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     Sets up the data grid view and its columns.
        /// </summary>
        private void InitializeDataGridView()
        {
            // The grid gets its data source and settings before the columns are added.
            InitializeDataTable();
            AddDataGridViewColumns();
        }

        /// <summary>
        ///     Initializes the data table with the configuration data.
        /// </summary>
        private void InitializeDataTable()
        {
            // dataGridView
            dataGridView.DataSource = dataSource;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Turned off so the grid shows only the two columns added below, not one per public
            // property of ConsumerHeartbeat.
            dataGridView.AutoGenerateColumns = false;
            dataGridView.ShowCellToolTips = false;
        }

        /// <summary>
        ///     Adds the table columns to the DataGrivView.
        /// </summary>
        private void AddDataGridViewColumns()
        {
            // Each column's Name equals its property name, which lets OnViewModelChanged find the
            // combo column by NodeId.
            AddComboBoxColumn(NodeId, Main.DataGridView_ColumnHeader_NodeId);
            AddTextBoxColumn(HeartbeatTime, Main.DataGridView_ColumnHeader_HeartbeatTime);
        }

        /// <summary>
        ///     Called when ViewModel is changed for setting up data binding.
        /// </summary>
        private void OnViewModelChanged()
        {
            // With no view model the control stays cleared and unbound.
            if (ViewModel == null) return;

            // Next, the node-id column's choices are set to 0 through 127, since
            // Enumerable.Range(0, 128) yields 128 values starting at 0.
            groupBox.Text = ViewModel.Caption;

            (dataGridView.Columns[NodeId] as DataGridViewComboBoxColumn).DataSource = Enumerable.Range(0, 128).ToArray();
            
            // Both bindings use DataSourceUpdateMode.Never, so values flow only from the view
            // model into the control.
            this.AddBinding(() => Consumers, ViewModel, () => ViewModel.Consumer, true, DataSourceUpdateMode.Never);
            this.AddBinding(() => Enabled, ViewModel, () => ViewModel.Enabled, false, DataSourceUpdateMode.Never);

            // Only for IsPN2 is the check box bound two-way; otherwise it is forced checked and
            // disabled, so the user cannot turn the consumer off.
            if (ViewModel.IsPN2())
                consumerHeartbeatEnableCheckBox.AddBinding(() => consumerHeartbeatEnableCheckBox.Checked, ViewModel, () => ViewModel.EnableHeartbeatConsumer, false, DataSourceUpdateMode.OnPropertyChanged);
            else
            {
                this.consumerHeartbeatEnableCheckBox.Checked = true;
                this.consumerHeartbeatEnableCheckBox.Enabled = false;
            }

            // Shows the first consumer's time; with an empty list the text box keeps whatever text
            // it had.
            ConsumerHeartbeat consumerHeartbeat = ViewModel.Consumer.FirstOrDefault();

            if (consumerHeartbeat != null)
                cHeartbeatTextBox.Text = consumerHeartbeat.HeartbeatTime.ToString();
        }

        /// <summary>
        ///     Adds a data grid text box column.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="headerText">The header text.</param>
        private void AddTextBoxColumn(string propertyName, string headerText)
        {
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    HeaderText = headerText,
                    DataPropertyName = propertyName,
                    Name = propertyName
                });
        }

        /// <summary>
        ///     Adds a data grid combo box column.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="headerText">The header text.</param>
        private void AddComboBoxColumn(string propertyName, string headerText)
        {
            // ValueType int matches the int array given as the column's choices; the drop-down
            // shows at most 20 items at once.
            dataGridView.Columns.Add(new DataGridViewComboBoxColumn
                {
                    HeaderText = headerText,
                    DataPropertyName = propertyName,
                    ValueType = typeof (int),
                    MaxDropDownItems = 20,
                    Name = propertyName
                });
        }

        /// <summary>
        ///     Removes the complete data binding.
        /// </summary>
        private void ClearDataBindings()
        {
            this.DeepClearDatabindings();
        }


        #endregion

        #region EventHandler

        /// <summary>
        /// Called when cell editing is starting
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellCancelEventArgs" /> instance containing the event data.</param>
        private void DataGridViewCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Each cell edit opens an undo command so the change becomes one undoable step.
            ViewModel.UndoRedoArea.Start(CommandNames.StateChangeData);
        }

        /// <summary>
        /// Called when the cell editing has ended.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void DataGridViewCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When a value changed, CellValueChanged has already committed the command, so this
            // only cancels edits that left the value as it was.
            if (ViewModel.UndoRedoArea.IsCommandStarted) ViewModel.UndoRedoArea.Cancel();
        }

        /// <summary>
        /// Called when the cell value has changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void DataGridViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made outside an edit, such as those from binding, find no started command
            // and are not recorded here.
            if (ViewModel.UndoRedoArea.IsCommandStarted) ViewModel.UndoRedoArea.Commit();
        }

        /// <summary>
        /// Called when the text of the heartbeat time text box has changed.
        /// </summary>
        private void OnHeartbeatTextBoxTextChanged(object sender, EventArgs e)
        {
            // Edits always target the first consumer, matching what OnViewModelChanged shows.
            ConsumerHeartbeat consumer = ViewModel.Consumer.FirstOrDefault();

            // Without a consumer nothing is written and only a verbose log entry is made; valid
            // 16-bit text such as "500" is stored without a visible undo entry.
            if (consumer == null)
                IxnedexLogger.AddVerbose("ViewModel.Consumer is null inside XXXX");
            else if (IntegerValueParser.TryParseUnsignedInteger16(cHeartbeatTextBox.Text, out ushort val))
                ViewModel.PerformUndoRedoInvisible(string.Empty, () => consumer.HeartbeatTime = val);
            else
            {
                // Text that is not a 16-bit unsigned number, such as "70000" or "abc", resets the
                // time to 0 as a visible undo step. Setting the text to "0" raises TextChanged
                // again, which parses "0" and writes 0 invisibly. SelectAll lets the next
                // keystroke replace it.
                ViewModel.PerformUndoRedo(string.Empty, () => consumer.HeartbeatTime = 0);
                cHeartbeatTextBox.Text = "0";
                cHeartbeatTextBox.SelectAll();
            }
        }

        #endregion
    }
}
