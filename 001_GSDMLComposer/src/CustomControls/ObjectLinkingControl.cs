/*
 * A WinForms user control that lays out a grid linking receive PDO entries, shown as columns,
 * against transmit PDO mappings and their mapped entries, shown as rows, with producer and
 * consumer pickers beside it. Assigning ViewModelManager binds the control's own ViewModel
 * property to the manager's ObjectLinkingViewModel. When that binding delivers a view model,
 * BindViewModel rebinds grid sizes, selections, both PDO lists and the active-mapping label, then
 * loads the device lists. Grid dimensions, selections and item lists pass through a GridViewModel
 * owned by the control, while combo-box selections are written straight into the view model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Gui.CustomControls.BaseControls;
using System.Collections.Generic;
using System.Linq.Expressions;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.Utilities.Miscellaneous;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.Application.Project;

namespace GsdmlComposer.Gui.CustomControls
{
    public class ObjectLinkingControl : UserControl
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        internal HScrollBar hScrollBar1;
        internal VScrollBar vScrollBar1;
        internal GridPanel gridPanel1;
        internal MyFlowLayoutPanel flpHorizontal;
        internal MyFlowLayoutPanel flpVertical;
        private Panel pnlSelection;
        private Label lblProducers;
        private Label lblConsumers;
        private ComboBox cbProducers;
        private ComboBox cbConsumers;
        private FlowLayoutPanel flpButtons;
        private Button btnAction;
        private Button btnCancel;
        private Button btnOk;
        private TreeViewMultiSelect tvObjects;
        private GroupBox gbInfo;
        private Label lblMappingCaption;
        private Label lblValue;
        private Label lblCaption;
        private Label lblActiveReceivePdoMapping;

	    /// <summary>
	    /// Built once in the constructor with this control. GridMargin, GridWidth and GridHeight
	    /// forward to it, and ReceivePdos and TransmitPdos feed its horizontal and vertical item
	    /// lists.
	    /// </summary>
	    private readonly GridViewModel<IObjectEntity> _gridViewModel;

        private List<IObjectEntity> _receivePdos;
        private List<PdoMapping> _transmitPdos;
        private ObjectLinkingViewModel _viewModel;
        private ViewModelManager _viewModelManager;

        internal ObjectLinkingControl()
        {
            InitializeComponent();

            // Created after InitializeComponent, so the child controls already exist when this
            // control is handed over.
            _gridViewModel = new GridViewModel<IObjectEntity>(this);
        }

        #region Properties

        public Padding GridMargin
	    {
		    get { return _gridViewModel.GridMargin; }
		    set { _gridViewModel.GridMargin = value; }
	    }

	    [EditorBrowsableAttribute(EditorBrowsableState.Always)]
	    [BrowsableAttribute(true)]
	    public int GridWidth
	    {
		    get { return _gridViewModel.GridWidth; }
		    set { _gridViewModel.GridWidth = value; }
	    }

	    [EditorBrowsableAttribute(EditorBrowsableState.Always)]
	    [BrowsableAttribute(true)]
	    public int GridHeight
	    {
		    get { return _gridViewModel.GridHeight; }
		    set { _gridViewModel.GridHeight = value; }
	    }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public ViewModelManager ViewModelManager
        {
            get { return _viewModelManager; }
            set
            {
                // Assigning a different manager clears all control bindings and both combo data
                // sources. Assigning the same manager skips the clearing but rebinds when it is
                // non-null. Assigning null clears and leaves everything unbound.
                if (value != _viewModelManager) ClearViewModelManagerBindings();
                
                _viewModelManager = value;
                
                if (value != null) BindViewModelManager();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public ObjectLinkingViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // The assert exists only in debug builds. Elsewhere a null is stored without
                // binding, and existing bindings stay as they were.
                System.Diagnostics.Debug.Assert(value != null);

                if (value == _viewModel) return;

                _viewModel = value;

                if (value != null)
                {
                    BindViewModel();
                }
            }
        }

        internal List<GroupItem> AvailableConsumers
        {
            get { return cbConsumers.DataSource as List<GroupItem>; }

            set
            {
                var boundItems = cbConsumers.DataSource as List<GroupItem>;

                // Reassigning DataSource rebuilds the combo's list and its selection, so an equal
                // list is skipped. A null value is always assigned and empties the combo.
                if (boundItems != null && value != null)
                {
                    if (value.SequenceEqual(boundItems)) return;
                }

                cbConsumers.DataSource = value;
            }
        }

        internal List<GroupItem> AvailableProducers
        {
            get { return cbProducers.DataSource as List<GroupItem>; }

            set
            {
                var boundItems = cbProducers.DataSource as List<GroupItem>;

                if (boundItems != null && value != null)
                {
                    if (value.SequenceEqual(boundItems)) return;
                }

                cbProducers.DataSource = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public IObjectEntity SelectedReceivePdo
        {
            // The Selected* properties forward to ViewModel and need it set. The equality guard
            // means a binding that pushes back the value already held writes nothing.
            get { return ViewModel.SelectedReceivePdo; }
            set
            {
                if (ViewModel.SelectedReceivePdo == value) return;
                ViewModel.SelectedReceivePdo = value;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IObjectEntity SelectedTransmitPdo
        {
            get { return ViewModel.SelectedTransmitPdoEntry; }
            set
            {
                if (ViewModel.SelectedTransmitPdoEntry == value) return;
                ViewModel.SelectedTransmitPdoEntry = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public PdoMapping SelectedTransmitPdoMapping
        {
            get { return ViewModel.SelectedTransmitPdoMapping; }
            set
            {
                if (ViewModel.SelectedTransmitPdoMapping == value) return;
                ViewModel.SelectedTransmitPdoMapping = value;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IObjectEntity> ReceivePdos
        {
            get { return _receivePdos; }
            set
            {
                if (_receivePdos == value) return;
                _receivePdos = value;
                // The grid receives this same list object as its columns.
                _gridViewModel.HorizontalItems = value;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<PdoMapping> TransmitPdos
        {
            get { return _transmitPdos; }
            set
            {
                if (_transmitPdos == value) return;
                _transmitPdos = value;
                // A null list becomes an empty row list. ToList runs the enumerator immediately,
                // so GetMappedTpdo is called for every slot at assignment time.
                var items = value ?? Enumerable.Empty<PdoMapping>();
                _gridViewModel.VerticalItems = GetConsumerMappingEntriesEnumerator(items).ToList();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ClearViewModelManagerBindings()
        {
            // This also removes the ViewModel binding added by BindViewModelManager.
            DataBindings.Clear();
            cbConsumers.DataSource = null;
            cbProducers.DataSource = null;
        }

        private void BindViewModel()
        {
            // No view model is available in the designer, so binding is skipped there.
            if (DesignMode) return;
            // Keeps the ViewModel binding while dropping all others. WinForms rejects a second
            // binding to the same property, so repeated calls must remove the old ones first.
            foreach (var binding in DataBindings.Cast<Binding>().Where(b => b.PropertyName != "ViewModel").ToList())
                DataBindings.Remove(binding);
            lblActiveReceivePdoMapping.DataBindings.Clear();
            DataBindings.Add("GridHeight", ViewModel, "GridHeight");
            DataBindings.Add("GridWidth", ViewModel, "GridWidth");
            DataBindings.Add("GridMargin", ViewModel, "GridMargin");
            BindingHelper.AddBinding(this, () => SelectedReceivePdo, _gridViewModel, () => _gridViewModel.HorizontalItem);
            BindingHelper.AddBinding(this, () => SelectedTransmitPdoMapping, _gridViewModel, () => _gridViewModel.SelectedTransmitPdoMapping);
            BindingHelper.AddBinding(this, () => SelectedTransmitPdo, _gridViewModel, () => _gridViewModel.SelectedTransmitPdo);

            // Detaching before attaching leaves exactly one handler per combo, however often this
            // runs.
            cbConsumers.SelectedIndexChanged -= cbConsumers_SelectedIndexChanged;
            cbProducers.SelectedIndexChanged -= cbProducers_SelectedIndexChanged;
            cbConsumers.SelectedIndexChanged += cbConsumers_SelectedIndexChanged;
            cbProducers.SelectedIndexChanged += cbProducers_SelectedIndexChanged;

            // Shows the view model's active receive mapping as the label's text. The label's
            // earlier bindings were cleared above for the same reason as the control's.
            BindingHelper.AddBinding<string, PdoMapping>(
                lblActiveReceivePdoMapping,
                () => lblActiveReceivePdoMapping.Text,
                ViewModel,
                () => ViewModel.ActiceReceivePdoMapping,
                true,
                DataSourceUpdateMode.OnPropertyChanged,
                null,
                null);

            BindingHelper.AddBinding(this, () => ReceivePdos, ViewModel, () => ViewModel.ReceivePdos);
            BindingHelper.AddBinding(this, () => TransmitPdos, ViewModel, () => ViewModel.TransmitPdos);
            // Runs after the handlers are attached, so a selection change raised by filling a
            // combo reaches the view model.
            ReadAvailableDevices();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Refreshes device lists each time the control becomes visible. The setters' equality
            // check keeps the current selection when the lists have not changed.
            if (Visible && ViewModel != null) ReadAvailableDevices();
        }

        private void ReadAvailableDevices()
        {
            AvailableConsumers = ViewModel.AvailableConsumers;
            AvailableProducers = ViewModel.AvailableProducers;
        }

        private void BindViewModelManager()
        {
            DataBindings.Clear();

            // When this binding pushes the manager's value, the ViewModel setter runs and triggers
            // BindViewModel.
            DataBindings.Add("ViewModel", ViewModelManager, "ObjectLinkingViewModel");
        }

        /// <summary>
        /// Yields each mapping followed by the mapped transmit entry for each of its slots that has
        /// one, lazily and through ViewModel. For example, mappings A with slots s1 and s2 and B
        /// with slot s3, where only s2→t2 and s3→t3 are mapped, yield A, t2, B, t3.
        /// </summary>
        private IEnumerable<object> GetConsumerMappingEntriesEnumerator(IEnumerable<PdoMapping> mappingEntries)
        {
            foreach (var dynamicMappigSlotList in mappingEntries)
            {
                yield return dynamicMappigSlotList;
                foreach (var entry in dynamicMappigSlotList.Slots)
                {
                    var producerMapping = ViewModel.GetMappedTpdo(entry);

                    if (producerMapping == null) continue;

                    yield return producerMapping;
                }
            }
        }

        private void cbConsumers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected, which clears the view model's
            // consumer selection.
            ViewModel.SelectedConsumer = cbConsumers.SelectedItem as GroupItem;
        }

        private void cbProducers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The producer selection follows the same rule as the consumer selection: no item
            // means null.
            ViewModel.SelectedProducer = cbProducers.SelectedItem as GroupItem;
        }

        #region Component Designer generated code

        /// <summary>
        /// The 4×4 table has auto column 0 for row headers and selection, fill column 1 for the
        /// grid, 17px column 2 for the vertical scrollbar and 200px column 3 for tree and info box.
        /// Rows are auto header, fill grid, 17px horizontal scrollbar and 35px buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.hScrollBar1 = new HScrollBar();
            this.vScrollBar1 = new VScrollBar();
            this.gridPanel1 = new GridPanel();
            this.flpHorizontal = new MyFlowLayoutPanel();
            this.flpVertical = new MyFlowLayoutPanel();
            this.pnlSelection = new Panel();
            this.cbConsumers = new ComboBox();
            this.lblProducers = new Label();
            this.cbProducers = new ComboBox();
            this.lblConsumers = new Label();
            this.flpButtons = new FlowLayoutPanel();
            this.btnAction = new Button();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.tvObjects = new TreeViewMultiSelect();
            this.gbInfo = new GroupBox();
            this.lblMappingCaption = new Label();
            this.lblValue = new Label();
            this.lblCaption = new Label();
            this.lblActiveReceivePdoMapping = new Label();
            this.tableLayoutPanel.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel.Controls.Add(this.hScrollBar1, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.vScrollBar1, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.gridPanel1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.flpHorizontal, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.flpVertical, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.pnlSelection, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.flpButtons, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.tvObjects, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.gbInfo, 3, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 0);
            this.tableLayoutPanel.Margin = new Padding(0);
            this.tableLayoutPanel.MinimumSize = new Size(300, 300);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.Size = new Size(922, 661);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = DockStyle.Fill;
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new Point(206, 609);
            this.hScrollBar1.Maximum = 10;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new Size(499, 17);
            this.hScrollBar1.TabIndex = 0;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = DockStyle.Fill;
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new Point(705, 200);
            this.vScrollBar1.Maximum = 20;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new Size(17, 409);
            this.vScrollBar1.TabIndex = 1;
            // 
            // gridPanel1
            // 
            this.gridPanel1.Dock = DockStyle.Fill;
            this.gridPanel1.GridHeight = 20;
            this.gridPanel1.GridMargin = new Padding(0, 0, 5, 5);
            this.gridPanel1.GridWidth = 20;
            this.gridPanel1.Location = new Point(206, 200);
            this.gridPanel1.Margin = new Padding(0);
            this.gridPanel1.MouseBarColor = Color.LightSteelBlue;
            this.gridPanel1.Name = "gridPanel1";
            this.gridPanel1.Size = new Size(499, 409);
            this.gridPanel1.TabIndex = 2;
            this.gridPanel1.VisibleColumns = 100;
            this.gridPanel1.VisibleRows = 100;
            // 
            // flpHorizontal
            // 
            this.flpHorizontal.AutoSize = true;
            this.flpHorizontal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpHorizontal.Dock = DockStyle.Fill;
            this.flpHorizontal.HighlightColor = Color.LightSteelBlue;
            this.flpHorizontal.Location = new Point(206, 0);
            this.flpHorizontal.Margin = new Padding(0);
            this.flpHorizontal.MaximumSize = new Size(0, 200);
            this.flpHorizontal.MinimumSize = new Size(32, 200);
            this.flpHorizontal.Name = "flpHorizontal";
            this.flpHorizontal.Size = new Size(499, 200);
            this.flpHorizontal.TabIndex = 3;
            this.flpHorizontal.WrapContents = false;
            // 
            // flpVertical
            // 
            this.flpVertical.AutoSize = true;
            this.flpVertical.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpVertical.Dock = DockStyle.Fill;
            this.flpVertical.FlowDirection = FlowDirection.TopDown;
            this.flpVertical.HighlightColor = Color.LightSteelBlue;
            this.flpVertical.Location = new Point(0, 200);
            this.flpVertical.Margin = new Padding(0);
            this.flpVertical.MaximumSize = new Size(250, 0);
            this.flpVertical.MinimumSize = new Size(64, 100);
            this.flpVertical.Name = "flpVertical";
            this.flpVertical.Size = new Size(206, 409);
            this.flpVertical.TabIndex = 4;
            this.flpVertical.WrapContents = false;
            // 
            // pnlSelection
            // 
            this.pnlSelection.AutoScroll = true;
            this.pnlSelection.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlSelection.Controls.Add(this.cbConsumers);
            this.pnlSelection.Controls.Add(this.lblProducers);
            this.pnlSelection.Controls.Add(this.cbProducers);
            this.pnlSelection.Controls.Add(this.lblConsumers);
            this.pnlSelection.Dock = DockStyle.Fill;
            this.pnlSelection.Location = new Point(3, 3);
            this.pnlSelection.Name = "pnlSelection";
            this.pnlSelection.Padding = new Padding(3);
            this.pnlSelection.Size = new Size(200, 194);
            this.pnlSelection.TabIndex = 5;
            // 
            // cbConsumers
            // 
            this.cbConsumers.Dock = DockStyle.Top;
            this.cbConsumers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbConsumers.FormattingEnabled = true;
            this.cbConsumers.Location = new Point(3, 22);
            this.cbConsumers.Name = "cbConsumers";
            this.cbConsumers.Size = new Size(194, 21);
            this.cbConsumers.TabIndex = 0;
            // 
            // lblProducers
            // 
            this.lblProducers.AutoSize = true;
            this.lblProducers.Dock = DockStyle.Bottom;
            this.lblProducers.Location = new Point(3, 151);
            this.lblProducers.Margin = new Padding(0);
            this.lblProducers.Name = "lblProducers";
            this.lblProducers.Padding = new Padding(3);
            this.lblProducers.Size = new Size(56, 19);
            this.lblProducers.TabIndex = 2;
            this.lblProducers.Text = "";
            // 
            // cbProducers
            // 
            this.cbProducers.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cbProducers.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbProducers.Dock = DockStyle.Bottom;
            this.cbProducers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProducers.FormattingEnabled = true;
            this.cbProducers.Location = new Point(3, 170);
            this.cbProducers.Name = "cbProducers";
            this.cbProducers.Size = new Size(194, 21);
            this.cbProducers.TabIndex = 1;
            // 
            // lblConsumers
            // 
            this.lblConsumers.AutoSize = true;
            this.lblConsumers.Dock = DockStyle.Top;
            this.lblConsumers.Location = new Point(3, 3);
            this.lblConsumers.Name = "lblConsumers";
            this.lblConsumers.Padding = new Padding(3);
            this.lblConsumers.Size = new Size(60, 19);
            this.lblConsumers.TabIndex = 2;
            this.lblConsumers.Text = "";
            // 
            // flpButtons
            // 
            this.tableLayoutPanel.SetColumnSpan(this.flpButtons, 3);
            this.flpButtons.Controls.Add(this.btnAction);
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnOk);
            this.flpButtons.Dock = DockStyle.Fill;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Location = new Point(209, 629);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new Size(710, 29);
            this.flpButtons.TabIndex = 6;
            // 
            // btnAction
            // 
            this.btnAction.Location = new Point(632, 3);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new Size(75, 23);
            this.btnAction.TabIndex = 0;
            this.btnAction.Text = "";
            this.btnAction.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(551, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(470, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // tvObjects
            // 
            this.tvObjects.Dock = DockStyle.Fill;
            this.tvObjects.Location = new Point(725, 203);
            this.tvObjects.Name = "tvObjects";
            this.tvObjects.SelectionMode = SelectionMode.None;
            this.tvObjects.Size = new Size(194, 403);
            this.tvObjects.TabIndex = 7;
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lblMappingCaption);
            this.gbInfo.Controls.Add(this.lblValue);
            this.gbInfo.Controls.Add(this.lblCaption);
            this.gbInfo.Controls.Add(this.lblActiveReceivePdoMapping);
            this.gbInfo.Dock = DockStyle.Fill;
            this.gbInfo.Location = new Point(725, 3);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(194, 194);
            this.gbInfo.TabIndex = 8;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "";
            // 
            // lblMappingCaption
            // 
            this.lblMappingCaption.AutoSize = true;
            this.lblMappingCaption.Location = new Point(6, 75);
            this.lblMappingCaption.Name = "lblMappingCaption";
            this.lblMappingCaption.Size = new Size(149, 13);
            this.lblMappingCaption.TabIndex = 1;
            this.lblMappingCaption.Text = "";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new Point(47, 30);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(35, 13);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "";
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new Point(6, 30);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(35, 13);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "";
            // 
            // lblActiveReceivePdoMapping
            // 
            this.lblActiveReceivePdoMapping.AutoSize = true;
            this.lblActiveReceivePdoMapping.Location = new Point(6, 88);
            this.lblActiveReceivePdoMapping.Name = "lblActiveReceivePdoMapping";
            this.lblActiveReceivePdoMapping.Size = new Size(35, 13);
            this.lblActiveReceivePdoMapping.TabIndex = 0;
            this.lblActiveReceivePdoMapping.Text = "";
            // 
            // ObjectLinkingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.DoubleBuffered = true;
            this.Name = "ObjectLinkingControl";
            this.Size = new Size(922, 661);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.pnlSelection.ResumeLayout(false);
            this.pnlSelection.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
