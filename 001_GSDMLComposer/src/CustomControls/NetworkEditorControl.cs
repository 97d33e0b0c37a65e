/*
 * Renders and edits a zoomable device chain for the first group of a SolutionViewModel: a header
 * box at a fixed position, then one CanDeviceControl per device, joined by lines in Index order.
 * Each GroupItemViewModel keeps an unzoomed DisplayPos and holds its control in Tag.
 * ZoomedRectangle turns that position into on-screen bounds from Zoom and the canvas scroll
 * offset, so zooming, rebuilding, dragging and auto layout all go through it. Setting ViewModel
 * subscribes to the model's add, remove and property events and builds _drawList, which Paint
 * walks to draw the links. Drops are handed to the view model through its Drop* properties; mouse
 * drags move one node on a 25-unit grid, and Escape puts it back.
 */
#region "Using Directives"
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Gui.Properties;
using GsdmlComposer.Gui.ViewModels;

using GsdmlComposer.Utilities.Localization;

#endregion

namespace GsdmlComposer.Gui.CustomControls
{
    using ProfinetLibrary.Gsdml;

    /// <summary>
    /// User control holding a toolbar, a vertical zoom track bar and a double-buffered canvas on
    /// which device controls are placed as child controls and the connecting lines are painted onto
    /// the background.
    /// </summary>
    public class NetworkEditorControl : UserControl
    {
        /// <summary>
        /// Chooses how DrawArrow joins two boxes: a straight line between their centres, or
        /// horizontal and vertical segments routed through GetMidpoint.
        /// </summary>
        private enum GridLayoutMode
        {
            Rectangle = 0,
            ManhattanStyle = 1
        }

        /// <summary>
        /// Distance in unzoomed units below which OnDeviceAdded treats a new node as overlapping an
        /// existing one and shifts it.
        /// </summary>
        private const int MINSPACING = 10;
        private const int MAXSPACING = 200;
        /// <summary>
        /// Step in unzoomed units used for drag snapping, for the gap between boxes in auto layout
        /// and for the header's top-left corner (25, 25).
        /// </summary>
        private const int GRIDSPACING = 25;
        private const int ARROWWIDTH = 4;
        private const int ARROWLENGTH = 6;
        /// <summary>
        /// Line width at zoom 1; Paint multiplies it by Zoom, so a track bar value of 50 gives a
        /// 2.5-pixel pen.
        /// </summary>
        private const float LINEWIDTH = 5f;
        private IContainer components;
        private BaseControls.DoubleBufferedPanel panelDesignerCanvas;
        private ToolStrip toolStrip1;
        private ToolStripLabel labelDragInfo;
        private ToolStripDropDownButton toolStripAutoLayout;
        private ToolStripMenuItem toolStripMenuItemAutoLayout;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiClearTable;
        private ToolStripMenuItem tsmiImportNodeIdFromTable;
        private ToolStripMenuItem toolStripMenuItemONCHIP;
        private TrackBar trackBarZoom;
        private CheckBox cbAutoLayout;
        private Panel panelTooltip;
        private Label labelTooltipDesc;
        private Label labelTooltipTitle;
        private Panel panelZoomFitTrackBar;
        private PictureBox pictureBoxZoomFit;
        private PictureBox pictureBoxZoomOriginal;
        private Label labelNoNodesHint;
        private ContextMenuStrip popupMenu;
        private ToolStripMenuItem propertieswindowToolStripMenuItem;
        private ToolStripMenuItem toolboxToolStripMenuItem;
        /// <summary>
        /// Routes the canvas drag events to the DragEnter, DragOver, DragDrop and DragLeave
        /// handlers below.
        /// </summary>
        private readonly DragDropHandler ddhDragSink;
        private ViewModels.SolutionViewModel viewModel;
        /// <summary>
        /// First group of the view model; set as the drop destination whenever a drag carries
        /// acceptable data.
        /// </summary>
        private Group group;
        /// <summary>
        /// Workspace settings that the auto-layout check box and the zoom track bar are bound to.
        /// </summary>
        private readonly Workspace._OtherSettings _settings;
        private GridLayoutMode _layout;
        private readonly Color gridColor;
        /// <summary>
        /// Scale factor equal to the track bar value divided by 100, so it ranges from 0.1 to 5.0
        /// with the designer limits.
        /// </summary>
        private float Zoom;
        /// <summary>
        /// Header fonts are replaced in SetZoom according to the zoomed header width and used only
        /// by DrawHeaderBox.
        /// </summary>
        private Font headerBoldFont;
        private Font headerNormalFont;
        /// <summary>
        /// Unzoomed top-left corner of the header box; ZoomedRectangle of this point gives the
        /// header's on-screen rectangle for painting and hit testing.
        /// </summary>
        private readonly PointF InitialDvPos;
        private Image img_always_visible_w70_h96;
        private Image img_dynamic_size_default;
        private Image img_pdo_icon_15_10;
        /// <summary>
        /// Device view models in drawing order; each entry's Tag must hold its CanDeviceControl,
        /// because SetZoom, auto layout and Paint cast Tag without a null check.
        /// </summary>
        private List<ViewModels.GroupItemViewModel> _drawList;
        /// <summary>
        /// Control whose tooltip panel is currently shown, or null when the panel is hidden.
        /// </summary>
        private CanDeviceControl _tooltipDevice;
        /// <summary>
        /// Non-null only during a left-button drag, from ctrl_MouseDown until mouse up or Escape.
        /// </summary>
        private CanDeviceControl _dragDevice;

        /// <summary>
        /// Mouse position inside the device control at the press, subtracted while dragging so the
        /// node keeps the point where it was grabbed.
        /// </summary>
        private Point _dragOrigin;
        /// <summary>
        /// DisplayPos before the drag started; Escape restores it and mouse up compares against it
        /// to decide whether the project changed.
        /// </summary>
        private PointF _dragOriginalPosition;

        #region "Constructors"

        /// <summary>
        /// _drawList must exist before InitializeComponent, because setting the zoom track bar
        /// there can raise ValueChanged, which runs SetZoom over _drawList.
        /// </summary>
        public NetworkEditorControl()
        {
            _drawList = new List<ViewModels.GroupItemViewModel>();
            InitializeComponent();
            gridColor = Color.DimGray;
            InitialDvPos = new PointF(GRIDSPACING, GRIDSPACING);
            img_always_visible_w70_h96 = Resources.img_always_visible_w70_h96;
            img_dynamic_size_default = Resources.img_dynamic_size_default;
            img_pdo_icon_15_10 = Resources.img_pdo_icon_15_10;
            // The handler is kept in a field so the four drag callbacks stay attached to the
            // canvas for the control's lifetime.
            ddhDragSink = new DragDropHandler(panelDesignerCanvas, panelDesignerCanvas_DragEnter, panelDesignerCanvas_DragOver,
                panelDesignerCanvas_DragDrop, panelDesignerCanvas_DragLeave);
            // KeyDown is used only to cancel a running drag with Escape.
            KeyDown += NetworkEditorControl_KeyDown;
            labelDragInfo.Text = "";
            labelNoNodesHint.Text = Main.NetworkEditorControl_labelNoNodesHint;

            _settings = ViewModelManager.GetInstance().Workspace.OtherSettings;
            // bound so that they also follow the settings of a project being opened
            GsdmlComposer.Utilities.Miscellaneous.BindingHelper.AddBinding(cbAutoLayout, () => cbAutoLayout.Checked, _settings,
                () => _settings.NetworkEditorAutoPosition, false, DataSourceUpdateMode.OnPropertyChanged);
            // Both bindings push changes into the settings as soon as the control value changes,
            // so zoom and auto-layout state are stored without a save step.
            GsdmlComposer.Utilities.Miscellaneous.BindingHelper.AddBinding(trackBarZoom, () => trackBarZoom.Value, _settings,
                () => _settings.NetworkEditorZoomlevel, false, DataSourceUpdateMode.OnPropertyChanged);
            // Clamps the stored zoom into the track bar range before applying it: a stored 700
            // becomes 500 and a stored 0 becomes 10.
            SetZoom(Math.Max(trackBarZoom.Minimum, Math.Min(trackBarZoom.Maximum, _settings.NetworkEditorZoomlevel)));
        }

        /// <summary>
        /// Disposes the designer container, which owns the popup menu, before the base class
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Designer layout. The track bar runs from 10 to 500 with LargeChange 10, which the zoom
        /// buttons use as their step. tsmiClearTable's CheckedChanged is wired to
        /// ToolStripMenuItemAutoLayout_CheckedChanged, so checking that item triggers auto layout.
        /// The canvas handles scroll, size, paint and mouse events, and the tooltip panel and hint
        /// label are its only non-device children.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.cbAutoLayout = new CheckBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripAutoLayout = new ToolStripDropDownButton();
            this.tsmiClearTable = new ToolStripMenuItem();
            this.toolStripMenuItemAutoLayout = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.propertieswindowToolStripMenuItem = new ToolStripMenuItem();
            this.toolboxToolStripMenuItem = new ToolStripMenuItem();
            this.labelDragInfo = new ToolStripLabel();
            this.trackBarZoom = new TrackBar();
            this.panelZoomFitTrackBar = new Panel();
            this.pictureBoxZoomFit = new PictureBox();
            this.pictureBoxZoomOriginal = new PictureBox();
            this.popupMenu = new ContextMenuStrip(components);
            this.tsmiImportNodeIdFromTable = new ToolStripMenuItem();
            this.toolStripMenuItemONCHIP = new ToolStripMenuItem();
            this.panelDesignerCanvas = new BaseControls.DoubleBufferedPanel();
            this.panelTooltip = new Panel();
            this.labelTooltipTitle = new Label();
            this.labelTooltipDesc = new Label();
            this.labelNoNodesHint = new Label();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.trackBarZoom).BeginInit();
            this.panelZoomFitTrackBar.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxZoomFit).BeginInit();
            ((ISupportInitialize)this.pictureBoxZoomOriginal).BeginInit();
            this.popupMenu.SuspendLayout();
            this.panelDesignerCanvas.SuspendLayout();
            this.panelTooltip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAutoLayout
            // 
            this.cbAutoLayout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbAutoLayout.Location = new Point(644, 42);
            this.cbAutoLayout.Name = "cbAutoLayout";
            this.cbAutoLayout.Size = new Size(35, 17);
            this.cbAutoLayout.TabIndex = 0;
            this.cbAutoLayout.TabStop = false;
            this.cbAutoLayout.Text = "C";
            this.cbAutoLayout.UseVisualStyleBackColor = true;
            this.cbAutoLayout.CheckedChanged += new EventHandler(this.cbAutoLayout_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripAutoLayout,
                this.labelDragInfo
            });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(683, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            //
            // toolStripAutoLayout
            //
            this.toolStripAutoLayout.AutoToolTip = false;
            this.toolStripAutoLayout.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.tsmiClearTable,
                this.toolStripMenuItemAutoLayout,
                this.toolStripSeparator1,
                this.tsmiImportNodeIdFromTable,
                this.toolStripMenuItemONCHIP
            });
            this.toolStripAutoLayout.ImageTransparentColor = Color.Magenta;
            this.toolStripAutoLayout.Name = "toolStripAutoLayout";
            this.toolStripAutoLayout.Size = new Size(103, 22);
            this.toolStripAutoLayout.Text = "Optionen";
            //
            // tsmiClearTable
            //
            this.tsmiClearTable.Name = "tsmiClearTable";
            this.tsmiClearTable.Size = new Size(260, 22);
            this.tsmiClearTable.Text = "ResetNodeIDsByIndex";
            this.tsmiClearTable.CheckedChanged += new EventHandler(this.ToolStripMenuItemAutoLayout_CheckedChanged);
            this.tsmiClearTable.Click += new EventHandler(this.tsmiClearTable_Click);
            //
            // toolStripMenuItemAutoLayout
            //
            this.toolStripMenuItemAutoLayout.Name = "toolStripMenuItemAutoLayout";
            this.toolStripMenuItemAutoLayout.Size = new Size(260, 22);
            this.toolStripMenuItemAutoLayout.Text = "Auto-Layout";
            this.toolStripMenuItemAutoLayout.Click += new EventHandler(this.toolStripMenuItemAutoLayout_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(257, 6);
            //
            // tsmiImportNodeIdFromTable
            //
            this.tsmiImportNodeIdFromTable.Name = "tsmiImportNodeIdFromTable";
            this.tsmiImportNodeIdFromTable.Size = new Size(260, 22);
            this.tsmiImportNodeIdFromTable.Text = "UpdateIndexByNodeIDs";
            this.tsmiImportNodeIdFromTable.Click += new EventHandler(this.tsmiImportNodeIdFromTable_Click);
            //
            // toolStripMenuItemONCHIP
            //
            this.toolStripMenuItemONCHIP.Name = "toolStripMenuItemONCHIP";
            this.toolStripMenuItemONCHIP.Size = new Size(260, 22);
            this.toolStripMenuItemONCHIP.Text = "ONCHIP - Data Loader";
            this.toolStripMenuItemONCHIP.Click += new EventHandler(this.toolStripMenuItemONCHIP_Click);
            //
            // labelDragInfo
            //
            this.labelDragInfo.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.labelDragInfo.Name = "labelDragInfo";
            this.labelDragInfo.Size = new Size(84, 22);
            this.labelDragInfo.Text = "labelDragInfo";
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.Dock = DockStyle.Fill;
            this.trackBarZoom.LargeChange = 10;
            this.trackBarZoom.Location = new Point(0, 20);
            this.trackBarZoom.Maximum = 500;
            this.trackBarZoom.Minimum = 10;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Orientation = Orientation.Vertical;
            this.trackBarZoom.Size = new Size(32, 250);
            this.trackBarZoom.TabIndex = 0;
            this.trackBarZoom.TickFrequency = 100;
            this.trackBarZoom.TickStyle = TickStyle.TopLeft;
            this.trackBarZoom.Value = 10;
            this.trackBarZoom.Scroll += new EventHandler(this.trackBarZoom_Scroll);
            this.trackBarZoom.ValueChanged += new EventHandler(this.trackBarZoom_ValueChanged);
            // 
            // panelZoomFitTrackBar
            // 
            this.panelZoomFitTrackBar.Controls.Add(this.trackBarZoom);
            this.panelZoomFitTrackBar.Controls.Add(this.pictureBoxZoomFit);
            this.panelZoomFitTrackBar.Controls.Add(this.pictureBoxZoomOriginal);
            this.panelZoomFitTrackBar.Dock = DockStyle.Right;
            this.panelZoomFitTrackBar.Location = new Point(651, 25);
            this.panelZoomFitTrackBar.Name = "panelZoomFitTrackBar";
            this.panelZoomFitTrackBar.Padding = new Padding(0, 4, 0, 4);
            this.panelZoomFitTrackBar.Size = new Size(32, 290);
            this.panelZoomFitTrackBar.TabIndex = 3;
            // 
            // pictureBoxZoomFit
            // 
            this.pictureBoxZoomFit.Dock = DockStyle.Bottom;
            this.pictureBoxZoomFit.Image = Resources.zoom_out;
            this.pictureBoxZoomFit.Location = new Point(0, 270);
            this.pictureBoxZoomFit.Name = "pictureBoxZoomFit";
            this.pictureBoxZoomFit.Size = new Size(32, 16);
            this.pictureBoxZoomFit.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxZoomFit.TabIndex = 1;
            this.pictureBoxZoomFit.TabStop = false;
            this.pictureBoxZoomFit.Click += new EventHandler(this.pictureBoxZoomFit_Click);
            // 
            // pictureBoxZoomOriginal
            // 
            this.pictureBoxZoomOriginal.Dock = DockStyle.Top;
            this.pictureBoxZoomOriginal.Image = Resources.zoom_in;
            this.pictureBoxZoomOriginal.Location = new Point(0, 4);
            this.pictureBoxZoomOriginal.Name = "pictureBoxZoomOriginal";
            this.pictureBoxZoomOriginal.Size = new Size(32, 16);
            this.pictureBoxZoomOriginal.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxZoomOriginal.TabIndex = 0;
            this.pictureBoxZoomOriginal.TabStop = false;
            this.pictureBoxZoomOriginal.Click += new EventHandler(this.pictureBoxZoomOriginal_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.Items.AddRange(new ToolStripItem[]
			{
				this.propertieswindowToolStripMenuItem,
				this.toolboxToolStripMenuItem
			});
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Size = new Size(209, 48);
            // 
            // propertieswindowToolStripMenuItem
            // 
            this.propertieswindowToolStripMenuItem.Image = Resources.page_white_wrench;
            this.propertieswindowToolStripMenuItem.Name = "propertieswindowToolStripMenuItem";
            this.propertieswindowToolStripMenuItem.Size = new Size(208, 22);
            this.propertieswindowToolStripMenuItem.Text = "Eigenschaften-Fenster";
            this.propertieswindowToolStripMenuItem.Click += new EventHandler(this.propertieswindowToolStripMenuItem_Click);
            // 
            // toolboxToolStripMenuItem
            // 
            this.toolboxToolStripMenuItem.Image = Resources.application_form;
            this.toolboxToolStripMenuItem.Name = "toolboxToolStripMenuItem";
            this.toolboxToolStripMenuItem.Size = new Size(208, 22);
            this.toolboxToolStripMenuItem.Text = "Werkzeugkasten";
            this.toolboxToolStripMenuItem.Click += new EventHandler(this.toolboxToolStripMenuItem_Click);
            // 
            // panelDesignerCanvas
            // 
            this.panelDesignerCanvas.AllowDrop = true;
            this.panelDesignerCanvas.AutoScroll = true;
            this.panelDesignerCanvas.BackColor = Color.Honeydew;
            this.panelDesignerCanvas.Controls.Add(this.panelTooltip);
            this.panelDesignerCanvas.Controls.Add(this.labelNoNodesHint);
            this.panelDesignerCanvas.Dock = DockStyle.Fill;
            this.panelDesignerCanvas.Location = new Point(0, 25);
            this.panelDesignerCanvas.Name = "panelDesignerCanvas";
            this.panelDesignerCanvas.Size = new Size(651, 290);
            this.panelDesignerCanvas.TabIndex = 1;
            this.panelDesignerCanvas.TabStop = true;
            this.panelDesignerCanvas.Scroll += new ScrollEventHandler(this.panelDesignerCanvas_Scroll);
            this.panelDesignerCanvas.SizeChanged += new EventHandler(this.panelDesignerCanvas_SizeChanged);
            this.panelDesignerCanvas.Paint += new PaintEventHandler(this.panelDesignerCanvas_Paint);
            this.panelDesignerCanvas.MouseDown += new MouseEventHandler(this.panelDesignerCanvas_MouseDown);
            this.panelDesignerCanvas.MouseMove += new MouseEventHandler(this.panelDesignerCanvas_MouseMove);
            this.panelDesignerCanvas.MouseUp += new MouseEventHandler(this.panelDesignerCanvas_MouseUp);
            // 
            // panelTooltip
            // 
            this.panelTooltip.Anchor = AnchorStyles.None;
            this.panelTooltip.BackColor = SystemColors.Info;
            this.panelTooltip.BorderStyle = BorderStyle.FixedSingle;
            this.panelTooltip.Controls.Add(this.labelTooltipDesc);
            this.panelTooltip.Controls.Add(this.labelTooltipTitle);
            this.panelTooltip.Location = new Point(25, 21);
            this.panelTooltip.MinimumSize = new Size(120, 2);
            this.panelTooltip.Name = "panelTooltip";
            this.panelTooltip.Size = new Size(273, 100);
            this.panelTooltip.TabIndex = 3;
            this.panelTooltip.Visible = false;
            this.panelTooltip.MouseMove += new MouseEventHandler(this.panelTooltip_MouseMove);
            // 
            // labelTooltipDesc
            // 
            this.labelTooltipDesc.AutoSize = true;
            this.labelTooltipDesc.Dock = DockStyle.Fill;
            this.labelTooltipDesc.Location = new Point(0, 13);
            this.labelTooltipDesc.Name = "labelTooltipDesc";
            this.labelTooltipDesc.Padding = new Padding(0, 8, 0, 0);
            this.labelTooltipDesc.Size = new Size(82, 21);
            this.labelTooltipDesc.TabIndex = 1;
            this.labelTooltipDesc.Text = "labelTooltipDesc";
            this.labelTooltipDesc.UseMnemonic = false;
            this.labelTooltipDesc.MouseMove += new MouseEventHandler(this.panelTooltip_MouseMove);
            // 
            // labelTooltipTitle
            // 
            this.labelTooltipTitle.AutoSize = true;
            this.labelTooltipTitle.Dock = DockStyle.Top;
            this.labelTooltipTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelTooltipTitle.Location = new Point(0, 0);
            this.labelTooltipTitle.Name = "labelTooltipTitle";
            this.labelTooltipTitle.Size = new Size(98, 13);
            this.labelTooltipTitle.TabIndex = 0;
            this.labelTooltipTitle.Text = "labelTooltipTitle";
            this.labelTooltipTitle.UseMnemonic = false;
            this.labelTooltipTitle.MouseMove += new MouseEventHandler(this.panelTooltip_MouseMove);
            // 
            // labelNoNodesHint
            //
            this.labelNoNodesHint.AutoSize = true;
            this.labelNoNodesHint.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelNoNodesHint.ForeColor = SystemColors.ControlDarkDark;
            this.labelNoNodesHint.Location = new Point(60, 176);
            this.labelNoNodesHint.Name = "labelNoNodesHint";
            this.labelNoNodesHint.Size = new Size(284, 36);
            this.labelNoNodesHint.TabIndex = 4;
            this.labelNoNodesHint.Text = "labelNoNodes";
            this.labelNoNodesHint.TextAlign = ContentAlignment.MiddleCenter;
            this.labelNoNodesHint.Visible = false;
            // 
            // NetworkEditorControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelDesignerCanvas);
            this.Controls.Add(this.panelZoomFitTrackBar);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cbAutoLayout);
            this.MinimumSize = new Size(300, 300);
            this.Name = "NetworkEditorControl";
            this.Size = new Size(683, 315);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.trackBarZoom).EndInit();
            this.panelZoomFitTrackBar.ResumeLayout(false);
            this.panelZoomFitTrackBar.PerformLayout();
            ((ISupportInitialize)this.pictureBoxZoomFit).EndInit();
            ((ISupportInitialize)this.pictureBoxZoomOriginal).EndInit();
            this.popupMenu.ResumeLayout(false);
            this.panelDesignerCanvas.ResumeLayout(false);
            this.panelDesignerCanvas.PerformLayout();
            this.panelTooltip.ResumeLayout(false);
            this.panelTooltip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Gets or sets the ViewModel.
        /// </summary>
        /// <value>The solution to be displayed.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SolutionViewModel ViewModel
        {
            // Rebinding happens only when a different instance is assigned; assigning the same
            // view model again has no effect.
            set
            {
                if (viewModel != value)
                {
                    viewModel = value;
                    this.UseViewModel();
                }
            }
            get { return viewModel; }
        }

        #endregion

        #region "Other Public Methods"

        /// <summary>
        /// Enumerable.First throws when the view model has no groups, so a view model must contain
        /// at least one group before it is assigned.
        /// </summary>
        private void UseViewModel()
        {
            // set group to be displayed
            group = viewModel.Groups.First<Group>();

            viewModel.DeviceAdded += OnDeviceAdded;
            viewModel.DeviceRemoved += OnDeviceRemoved;
            viewModel.PropertyChanged += vm_PropertyChanged;

            // Builds _drawList and the device controls before the first repaint, because Paint
            // reads control bounds through each entry's Tag.
            CreateDeviceControls();

            panelDesignerCanvas.Refresh();
        }

        /// <summary>
        /// Central zoom entry point, reached from the constructor and from the track bar's
        /// ValueChanged; setting Value to the same number raises no second event.
        /// </summary>
        private void SetZoom(int zoom)
        {
            // set trackBarZoom value and force redraw
            trackBarZoom.Value = zoom;
            // Example: a track bar value of 150 gives Zoom 1.5, so a 100 x 150 box is drawn as 150
            // x 225 pixels.
            Zoom = (float)(zoom / 100f);

            // reset scrollbar position to beginning
            panelDesignerCanvas.AutoScrollPosition = new Point();

            // move all controls on designer canvas
            foreach (ViewModels.GroupItemViewModel groupItemViewModel in _drawList)
            {
                ((CanDeviceControl)groupItemViewModel.Tag).Bounds = this.ZoomedRectangle(groupItemViewModel.DisplayPos);
            }

            Rectangle header = this.ZoomedRectangle(this.InitialDvPos);
            // The header width is (int)(100 * Zoom): track bar 100 gives 100 and 8.25 pt fonts, 80
            // gives 80 and 7.5 pt, 50 gives 50 and 6.5 pt.
            if (header.Width >= 90)
            {
                this.headerBoldFont = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold);
                this.headerNormalFont = new Font(this.Font.FontFamily, 8.25F, FontStyle.Regular);
            }
            else if (header.Width >= 70 && header.Width < 90)
            {
                this.headerBoldFont = new Font(this.Font.FontFamily, 7.5F, FontStyle.Bold);
                this.headerNormalFont = new Font(this.Font.FontFamily, 7.5F, FontStyle.Regular);
            }
            else
            {
                this.headerBoldFont = new Font(this.Font.FontFamily, 6.5F, FontStyle.Bold);
                this.headerNormalFont = new Font(this.Font.FontFamily, 6.5F, FontStyle.Regular);
            }
           
            // Refresh repaints the links and header at once, so they match the device bounds set
            // above.
            panelDesignerCanvas.Refresh();
        }

        #endregion

        #region "DragDrop"
        /// <summary>
        /// Returns null when the drag data has no entry of type T or when the stored object is not
        /// a T.
        /// </summary>
        private static T GetDataPresent<T>(DragEventArgs e) where T : class
        {
            if (!e.Data.GetDataPresent(typeof(T)))
            {
                return null;
            }
            T result = e.Data.GetData(typeof(T)) as T;
            return result;
        }

        /// <summary>
        /// Called for every drag movement and also from DragEnter; it rebuilds the drop state from
        /// scratch each time so the view model reflects the current pointer position.
        /// </summary>
        private void panelDesignerCanvas_DragOver(object sender, DragEventArgs e)
        {
            // clear potential drag cache before
            viewModel.DropDestinationGroup = null;
            // DropLibraryEntry is not reset here; only DragLeave clears it.
            viewModel.DropGroupItem = null;

            // destination follows the device currently under the cursor
            CanDeviceControl ctrlOverPoint = this.panelDesignerCanvas.GetChildAtPoint(this.panelDesignerCanvas.PointToClient(new Point(e.X, e.Y)), GetChildAtPointSkip.Invisible) as CanDeviceControl;
            // int.MaxValue stands for no device under the pointer, which DragEnter reports as
            // appending or moving to the end.
            viewModel.DropDestinationIndex = ctrlOverPoint == null ? int.MaxValue : ctrlOverPoint.ViewModel.Index;

            // Check if the Dataformat of the data can be accepted
            // and tell the DoDragDrop Method which Dragging Action will be done
            DeviceLibraryEntry dle = GetDataPresent<DeviceLibraryEntry>(e);
            // A library entry is accepted as a copy and wins over a group item when both formats
            // are present.
            if (dle != null)
            {
                viewModel.DropDestinationGroup = group;
                viewModel.DropLibraryEntry = dle;
                e.Effect = DragDropEffects.Copy;
                return;
            }

            // A dragged device from the canvas is accepted as a move; data in neither format
            // leaves e.Effect as the drag source set it.
            ViewModels.GroupItemViewModel group_device = GetDataPresent<ViewModels.GroupItemViewModel>(e);
            if (@group_device != null)
            {
                viewModel.DropDestinationGroup = group;
                viewModel.DropGroupItem = @group_device;
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Only a copy drop adds a device; the view model takes the entry and destination from the
        /// drop state set during DragOver.
        /// </summary>
        private void AddControls(DragEventArgs e)
        {
            if (e.Effect == DragDropEffects.Copy)
            {
                viewModel.AddDropLibraryDevice();
            }
        }

        /// <summary>
        /// A move is carried out only when the view model reports that the dragged item may be
        /// placed at the current destination.
        /// </summary>
        private void ChangeControlPositions(DragEventArgs e)
        {
            if (!viewModel.CanAddDropGroupItem) return;

            if (e.Effect == DragDropEffects.Move)
            {
                viewModel.MoveGroupItem();
            }
        }

        /// <summary>
        /// Both steps are called, but the effect test inside each one means at most one of them
        /// acts for a given drop.
        /// </summary>
        private void panelDesignerCanvas_DragDrop(object sender, DragEventArgs e)
        {
            labelDragInfo.Text = "";
            try
            {
                AddControls(e);
                ChangeControlPositions(e);
            }
            catch (Exception arg)
            {
                // Any exception from adding or moving is shown with its full text instead of
                // leaving the drag-drop loop.
                MessageBox.Show(string.Format("{0}", arg), Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets all three drop properties so a later drag does not reuse a stale entry, item or
        /// group.
        /// </summary>
        private void panelDesignerCanvas_DragLeave(object sender, EventArgs e)
        {
            viewModel.DropLibraryEntry = null;
            viewModel.DropGroupItem = null;
            viewModel.DropDestinationGroup = null;
            this.labelDragInfo.Text = "";
        }

        /// <summary>
        /// Sets the toolbar hint once per entry into the canvas: append or move to end when no
        /// device is under the pointer, otherwise insert before or move to that device's name.
        /// </summary>
        private void panelDesignerCanvas_DragEnter(object sender, DragEventArgs e)
        {
            panelDesignerCanvas_DragOver(sender, e); // the dragged item, not the one of the drag before
            // Unlike DragOver, this lookup does not skip invisible children, so the index is
            // recomputed here after DragOver has set it.
            CanDeviceControl ctrlAByPoint = this.panelDesignerCanvas.GetChildAtPoint(this.panelDesignerCanvas.PointToClient(new Point(e.X, e.Y))) as CanDeviceControl;
            viewModel.DropDestinationIndex = ctrlAByPoint == null ? int.MaxValue : ctrlAByPoint.ViewModel.Index;
            if (ctrlAByPoint == null)
            {
                if (viewModel.DropLibraryEntry != null)
                    labelDragInfo.Text = string.Format(Main.NetworkEditorControl_labelDragInfo_Append, viewModel.DropLibraryEntry.DeviceName);
                else if (viewModel.DropGroupItem != null)
                    labelDragInfo.Text = string.Format(Main.NetworkEditorControl_labelDragInfo_MoveToEnd, viewModel.DropGroupItem.DeviceName);
            }
            else
            {
                if (viewModel.DropLibraryEntry != null)
                    labelDragInfo.Text = string.Format(Main.NetworkEditorControl_labelDragInfo_Insert, viewModel.DropLibraryEntry.DeviceName, ctrlAByPoint.ViewModel.GroupItem.DeviceConfig.Name);
                else if (viewModel.DropGroupItem != null)
                    labelDragInfo.Text = string.Format(Main.NetworkEditorControl_labelDragInfo_MoveTo, viewModel.DropGroupItem.DeviceName, ctrlAByPoint.ViewModel.GroupItem.DeviceConfig.Name);
            }
        }

        #endregion

        #region "Events"
        /// <summary>
        /// Fires for track bar drags, the zoom buttons and binding updates alike, so all of them go
        /// through SetZoom.
        /// </summary>
        private void trackBarZoom_ValueChanged(object sender, EventArgs e)
        {
            this.SetZoom(trackBarZoom.Value);
        }

        /// <summary>
        /// Scroll is raised only by user interaction with the track bar, so only that marks the
        /// project as changed; the zoom buttons do not.
        /// </summary>
        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            GsdmlComposer.Gui.ViewModels.ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// Mirrors the check box into tsmiClearTable; when that becomes checked, its CheckedChanged
        /// handler lays the nodes out.
        /// </summary>
        private void cbAutoLayout_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            tsmiClearTable.Checked = cb.Checked;
        }

        /// <summary>
        /// Layout runs only on the change to checked; unchecking leaves every node where it is.
        /// </summary>
        private void ToolStripMenuItemAutoLayout_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiThis = sender as ToolStripMenuItem;

            // if checked autosort node positions to grid
            if (tsmiThis.Checked)
                toolStripMenuItemAutoLayout_Click(null, null);
        }

        /// <summary>
        /// Toggles the auto-layout state by hand, since the item has no CheckOnClick; the check box
        /// follows it and, through its binding, the workspace setting.
        /// </summary>
        private void tsmiClearTable_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiThis = sender as ToolStripMenuItem; 
            tsmiThis.Checked = !tsmiThis.Checked;
            cbAutoLayout.Checked =  tsmiThis.Checked;

            GsdmlComposer.Gui.ViewModels.ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// The view model reassigns indexes; refreshDrawList then re-sorts by Index and re-lays out
        /// if auto layout is on.
        /// </summary>
        private void tsmiImportNodeIdFromTable_Click(object sender, EventArgs e)
        {
            viewModel.UpdateIndexByNodeIDs();
            refreshDrawList();
        }

        /// <summary>
        /// The view model reassigns node IDs; the list is then re-sorted by Index and repainted the
        /// same way as above.
        /// </summary>
        private void toolStripMenuItemONCHIP_Click(object sender, EventArgs e)
        {
            viewModel.ResetNodeIDsByIndex();
            refreshDrawList();
        }

        /// <summary>
        /// _autoLayout only moves the controls, so the canvas is repainted here to move the links
        /// with them.
        /// </summary>
        private void toolStripMenuItemAutoLayout_Click(object sender, EventArgs e)
        {
            _autoLayout();
            panelDesignerCanvas.Refresh();
        }

        #endregion

        #region "Private methods"
        /// <summary>
        /// Maps an unzoomed position to a client rectangle: scales by Zoom, adds the scroll offset
        /// (zero or negative) and uses a fixed 100 x 150 box. Example: (125, 25) at Zoom 0.5 with
        /// scroll offset (0, -40) gives x 62, y -28, size 50 x 75.
        /// </summary>
        private Rectangle ZoomedRectangle(PointF p)
        {
            int num = (int)(p.X * this.Zoom) + this.panelDesignerCanvas.AutoScrollPosition.X;
            int num2 = (int)(p.Y * this.Zoom) + this.panelDesignerCanvas.AutoScrollPosition.Y;
            return new Rectangle(num, num2, (int)(100f * this.Zoom), (int)(150f * this.Zoom));
        }

        /// <summary>
        /// Euclidean distance between two nodes' unzoomed DisplayPos values, used for collision
        /// checks when a device is added.
        /// </summary>
        private static double distance(ViewModels.GroupItemViewModel g1, ViewModels.GroupItemViewModel g2)
        {
            return Math.Sqrt(Math.Pow(g2.DisplayPos.X - g1.DisplayPos.X, 2.0) + Math.Pow(g2.DisplayPos.Y - g1.DisplayPos.Y, 2.0));
        }

        /// <summary>
        /// On each axis the result lies halfway between the near edge of the upper or left box and
        /// the far edge of the other one. Example: r1 at y 0 and r2 at y 300, both 150 high, gives
        /// Y = 450 + (0 - 450) / 2 = 225. Integer division truncates toward zero.
        /// </summary>
        private static Point GetMidpoint(Rectangle r1, Rectangle r2)
        {
            int Y;
            bool flag = r1.Top + r1.Height / 2 <= r2.Top + r2.Height / 2;
            if (!flag)
                Y = r1.Top + r1.Height + (r2.Top - (r1.Top + r1.Height)) / 2;
            else
                Y = r2.Top + r2.Height + (r1.Top - (r2.Top + r2.Height)) / 2;
            int X;
            if (!(r1.Left + r1.Width / 2 <= r2.Left + r2.Width / 2))
                X = r1.Left + r1.Width + (r2.Left - (r1.Left + r1.Width)) / 2;
            else
                X = r2.Left + r2.Width + (r1.Left - (r2.Left + r2.Width)) / 2;
            return new Point(X, Y);
        }

        /// <summary>
        /// The Tag back-reference is what the rest of the class relies on to find a device's
        /// control; callers still have to add the control to the canvas.
        /// </summary>
        private CanDeviceControl CreateNewDeviceControl(ViewModels.GroupItemViewModel devvm)
        {
            CanDeviceControl deviceControl = new CanDeviceControl {ViewModel = devvm};
            devvm.Tag = deviceControl;

            // All device controls share these handlers, which identify the device through the
            // sender.
            deviceControl.MouseDown += this.ctrl_MouseDown;
            deviceControl.MouseUp += this.ctrl_MouseUp;
            deviceControl.MouseMove += this.ctrl_MouseMove;
            deviceControl.DoubleClick += this.ctrl_DoubleClick;

            return deviceControl;
        }

        /// <summary>
        /// Passing null hides the panel; passing the device already shown returns at once so the
        /// panel is not laid out again on every mouse move.
        /// </summary>
        private void OpenTooltipForControl(CanDeviceControl cdc)
        {
            if (cdc == null)
            {
                _tooltipDevice = null;
                this.panelTooltip.Visible = false;
                return;
            }

            if (cdc == _tooltipDevice) return;

            _tooltipDevice = cdc;

            // The panel is placed over the device's right edge, overlapping it by one pixel, level
            // with its top.
            int x = cdc.Left + cdc.Width - 1;
            int y = cdc.Top;

            // The temporary 500 x 500 bounds are shrunk below to the wider label and to the
            // description's bottom plus its 8-pixel top padding.
            this.panelTooltip.SetBounds(x, y, 500, 500);
            this.labelTooltipTitle.Text = cdc.ToolTipTitle;
            this.labelTooltipDesc.Text = cdc.ToolTipText;

            this.panelTooltip.Width = Math.Max(this.labelTooltipTitle.Width, this.labelTooltipDesc.Width);
            this.panelTooltip.Height = this.labelTooltipDesc.Top + this.labelTooltipDesc.Height + this.labelTooltipDesc.Padding.Top;

            // When the panel would end within 20 pixels of the canvas's right edge, it moves to
            // the left side of the device instead.
            if ((this.panelTooltip.Left + this.panelTooltip.Width) > (this.panelDesignerCanvas.Width - 20))
            {
                this.panelTooltip.Left = cdc.Left - this.panelTooltip.Width;
            }

            this.panelTooltip.Visible = true;
            // Brought to the front so it is drawn above the device controls that share the canvas.
            this.panelTooltip.BringToFront();
        }

        /// <summary>
        /// Moving onto the tooltip or its labels hides it, so it never stays over the pointer.
        /// </summary>
        private void panelTooltip_MouseMove(object sender, MouseEventArgs e)
        {
            this.OpenTooltipForControl(null);
        }

        /// <summary>
        /// KeyDown on this control reaches here only while it has focus.
        /// </summary>
        private void NetworkEditorControl_KeyDown(object sender, KeyEventArgs e)
        {
            // cancel dragging and restore the original position
            if (e.KeyCode == Keys.Escape && this._dragDevice != null)
            {
                // Restores both the model position and the control's bounds, then hides the
                // tooltip and ends the drag.
                this._dragDevice.ViewModel.DisplayPos = this._dragOriginalPosition;
                ((CanDeviceControl)(this._dragDevice.ViewModel.Tag)).Bounds = this.ZoomedRectangle(this._dragDevice.ViewModel.DisplayPos);
                this.panelDesignerCanvas.Refresh();
                this.OpenTooltipForControl(null);
                this._dragDevice = null;
                labelDragInfo.Text = "";
            }
        }

        /// <summary>
        /// Any press hides the tooltip; a drag starts only with the left button and only while auto
        /// layout is off, so laid-out nodes cannot be moved by hand.
        /// </summary>
        private void ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            this.OpenTooltipForControl(null);

            if (this.tsmiClearTable.Checked || e.Button != MouseButtons.Left) return;

            this._dragDevice = sender as CanDeviceControl;
            this._dragOriginalPosition = this._dragDevice.ViewModel.DisplayPos;
            this._dragOrigin = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Converts the device-relative mouse position into canvas client coordinates by adding the
        /// control's Left and Top, so one handler serves both the canvas and the devices.
        /// </summary>
        private void ctrl_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = sender as Control;
            this.panelDesignerCanvas_MouseMove(sender, 
                new MouseEventArgs(e.Button, e.Clicks, c.Left + e.X, c.Top + e.Y, e.Delta));
        }

        /// <summary>
        /// Moving off the device whose tooltip is shown hides it; the rest runs only during a drag.
        /// </summary>
        private void panelDesignerCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.panelDesignerCanvas.GetChildAtPoint(e.Location) != this._tooltipDevice)
                this.OpenTooltipForControl(null);

            if (this._dragDevice == null) return;

            this.OpenTooltipForControl(null);

            // cache current node
            var node = _dragDevice.ViewModel;
            
            // Undoes grab offset, scroll and zoom. Example: Zoom 2, pointer x 440, grab offset 30,
            // scroll offset -100 gives (440 - 30 + 100) / 2 = 255 units.
            float x = ((float)e.X -this._dragOrigin.X - this.panelDesignerCanvas.AutoScrollPosition.X) / this.Zoom;
            float y = ((float)e.Y -this._dragOrigin.Y - this.panelDesignerCanvas.AutoScrollPosition.Y) / this.Zoom;

            // Snaps to the 25-unit grid: 255 / 25 = 10.2 rounds to 10, so x becomes 250.
            // Math.Round rounds halves to even, so 312.5 becomes 300.
            x = (int)Math.Round(x / GRIDSPACING) * GRIDSPACING;
            y = (int)Math.Round(y / GRIDSPACING) * GRIDSPACING;

            // Negative results are clamped to 0, so a node cannot be dragged above or left of the
            // canvas origin.
            node.DisplayPos = new PointF(x > 0 ? x : 0, y > 0 ? y : 0);

            if (node.DisplayPos != this._dragOriginalPosition)
            {
                // calculate relative position
                int x1 = (int)Math.Round(node.DisplayPos.X - this._dragOriginalPosition.X);
                // The label shows the absolute position and the offset from the start; zero and
                // positive offsets get an explicit plus sign.
                int y1 = (int)Math.Round(node.DisplayPos.Y - this._dragOriginalPosition.Y);
                labelDragInfo.Text = string.Format(Main.NetworkEditorControl_labelDragInfo_MoveNode, 
                    (int)Math.Round(node.DisplayPos.X), 
                    (int)Math.Round(node.DisplayPos.Y),
                    (x1 < 0) ? x1.ToString() : "+" + x1.ToString(),
                    (y1 < 0) ? y1.ToString() : "+" + y1.ToString()
                    );

                // The tool strip is refreshed at once so the label updates during the drag, not
                // after it.
                toolStrip1.Refresh();
            }
            else
            {
                labelDragInfo.Text = "";
                toolStrip1.Refresh();
            }

            ((CanDeviceControl)(node.Tag)).Bounds = this.ZoomedRectangle(node.DisplayPos);
            this.panelDesignerCanvas.Refresh();
        }

        /// <summary>
        /// A left-button release opens the tooltip for the clicked device, then the canvas handler
        /// ends any drag.
        /// </summary>
        private void ctrl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.OpenTooltipForControl(sender as CanDeviceControl);
            this.panelDesignerCanvas_MouseUp(sender, e);
        }

        /// <summary>
        /// A double-click on a device closes its tooltip.
        /// </summary>
        private void ctrl_DoubleClick(object sender, EventArgs e)
        {
            this.OpenTooltipForControl(null);
        }

        /// <summary>
        /// Only a change of SelectedObject matters here, because the header content depends on it.
        /// </summary>
        private void vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "SelectedObject") return;

            // refresh arrows and highlighting control
            refreshDrawList();
        }

        /// <summary>
        /// The project is marked changed only when the node ended somewhere other than its start
        /// position.
        /// </summary>
        private void panelDesignerCanvas_MouseUp(object sender, MouseEventArgs e)
        {
            if (this._dragDevice == null) return;

            if (this._dragDevice.ViewModel.DisplayPos != this._dragOriginalPosition)
            {
                // mark workspace item as dirty
                GsdmlComposer.Gui.ViewModels.ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
            }

            // no more dragging
            this._dragDevice = null;

            // clear drag information
            labelDragInfo.Text = "";
        }

        /// <summary>
        /// Opens the context menu for a right click anywhere on the canvas, or for any button
        /// inside the header box.
        /// </summary>
        private void panelDesignerCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            Rectangle dv = this.ZoomedRectangle(this.InitialDvPos);

            if (e.Button == MouseButtons.Right || dv.Contains(e.Location))
            {
                Point position = e.Location;
                // PointToScreen here belongs to the user control, whose canvas starts below the
                // tool strip, so the canvas point is shifted down by the strip's height.
                position.Y = position.Y + this.toolStrip1.Height;
                this.popupMenu.Show( PointToScreen(position) );
            }
        }

        /// <summary>
        /// Links are painted on the canvas background from the current control bounds, so every
        /// scroll needs a full repaint.
        /// </summary>
        private void panelDesignerCanvas_Scroll(object sender, ScrollEventArgs e)
        {
            this.panelDesignerCanvas.Refresh();
        }

        /// <summary>
        /// Zooms in by LargeChange, capped at the maximum: 480 becomes 490, while 495 becomes 500.
        /// </summary>
        private void pictureBoxZoomOriginal_Click(object sender, EventArgs e)
        {
            if (trackBarZoom.Value < trackBarZoom.Maximum-trackBarZoom.LargeChange)
                trackBarZoom.Value = trackBarZoom.Value + trackBarZoom.LargeChange;
            else
                trackBarZoom.Value = trackBarZoom.Maximum;
        }

        /// <summary>
        /// Zooms out by LargeChange, floored at the minimum: 30 becomes 20, while 15 becomes 10.
        /// </summary>
        private void pictureBoxZoomFit_Click(object sender, EventArgs e)
        {
            if (trackBarZoom.Value > trackBarZoom.Minimum + trackBarZoom.LargeChange)
                trackBarZoom.Value = trackBarZoom.Value - trackBarZoom.LargeChange;
            else
                trackBarZoom.Value = trackBarZoom.Minimum;
        }

        /// <summary>
        /// Keeps the hint label centred in the canvas whenever the canvas is resized.
        /// </summary>
        private void panelDesignerCanvas_SizeChanged(object sender, EventArgs e)
        {
            this.labelNoNodesHint.Left = (panelDesignerCanvas.Width - this.labelNoNodesHint.Width) / 2;
            this.labelNoNodesHint.Top = (panelDesignerCanvas.Height - this.labelNoNodesHint.Height) / 2;
        }

        /// <summary>
        /// Delegates to the main form's property window menu handler.
        /// </summary>
        private void propertieswindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GsdmlComposer.Gui.ViewModels.ViewModelManager.GetInstance().MainForm.menuItemPropertyWindow_Click(sender, null);
        }

        /// <summary>
        /// Delegates to the main form's toolbox menu handler.
        /// </summary>
        private void toolboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GsdmlComposer.Gui.ViewModels.ViewModelManager.GetInstance().MainForm.menuItemToolbox_Click(sender, null);
        }

        /// <summary>
        /// With auto layout on, all controls are rebuilt and laid out again; otherwise only the
        /// removed device's control is detached, removed and disposed.
        /// </summary>
        void OnDeviceRemoved(object sender, DeviceEventArgs deviceEventArgs)
        {
            if (tsmiClearTable.Checked)
            {
                CreateDeviceControls();
                _autoLayout();
            }
            else
            {
                _drawList.Remove(deviceEventArgs.Device);

                // remove it also from the designer canvas
                CanDeviceControl cdc = deviceEventArgs.Device.Tag as CanDeviceControl;
                if (cdc != null)
                {
                    deviceEventArgs.Device.Tag = null;
                    this.panelDesignerCanvas.Controls.Remove(cdc);
                    cdc.Dispose();
                }
            }

            // redraw all items
            this.panelDesignerCanvas.Refresh();
        }

        /// <summary>
        /// With auto layout on, all controls are rebuilt and laid out; otherwise the new device is
        /// inserted in Index order and placed near its neighbours.
        /// </summary>
        private void OnDeviceAdded(object sender, DeviceEventArgs deviceEventArgs)
        {
            if (tsmiClearTable.Checked)
            {
                CreateDeviceControls();
                _autoLayout();
            }
            else
            {
                // make control for device view model
                CanDeviceControl cdc = CreateNewDeviceControl(deviceEventArgs.Device);

                PointF? position = null;

                PointF? nextPosition = null;

                int dev_index = -1;

                int i;
                // Searches from the end for the last entry whose Index is not larger than the new
                // one, so a device with an equal Index goes after the existing one.
                for (i = _drawList.Count-1;i>=0;i--)
                {
                    if (_drawList[i].Index <= deviceEventArgs.Device.Index)
                    {
                        dev_index = i;
                        break;
                    }
                }

                // The entry after the found one becomes the next position; with no match and a
                // non-empty list that is the first entry.
                if (i < _drawList.Count - 1) nextPosition = _drawList[i + 1].DisplayPos;

                // No smaller Index exists, so the device goes to the front, and its position is
                // based on the header.
                if (dev_index < 0)
                {
                    if (_drawList.Count > 0)
                        _drawList.Insert(0, deviceEventArgs.Device);
                    else
                        _drawList.Add(deviceEventArgs.Device);
                }
                else
                {
                    // in this case insert after found node with smaller index
                    position = _drawList[dev_index].DisplayPos;
                    if (dev_index < _drawList.Count - 1)
                        _drawList.Insert(dev_index + 1, deviceEventArgs.Device);
                    else
                        _drawList.Add(deviceEventArgs.Device);

                }

                // Without a predecessor the header position serves as the left neighbour.
                if (!position.HasValue) position = this.InitialDvPos;

                // calculate new node's displaypos
                float x;
                float y;

                // Example: neighbours at (150, 25) and (275, 25) put the new node at (212.5, 25);
                // with no next node after (275, 25) it goes to (400, 25).
                if (nextPosition.HasValue)
                {
                    // if next node exists, center in between
                    x = (position.Value.X + ((nextPosition.Value.X - position.Value.X) / 2));
                    y = (position.Value.Y + ((nextPosition.Value.Y - position.Value.Y) / 2));
                }
                else
                {
                    // in case of last node, add after last node of current device
                    x = (position.Value.X + 100f + GRIDSPACING);
                    y = (position.Value.Y);
                }
                deviceEventArgs.Device.DisplayPos = new PointF(x, y);


                // handle collisions after adjusting display position
                bool collisionDetected = true;
                // While the new node lies within 10 units of any other node, it moves 25 units
                // right and down and every node is checked again. The new device is skipped by
                // reference because it is already in _drawList.
                while (collisionDetected)
                {
                    collisionDetected = false;
                    foreach (ViewModels.GroupItemViewModel node in _drawList)
                    {
                        if (node == deviceEventArgs.Device) continue;
                        if (distance(deviceEventArgs.Device, node) < MINSPACING)
                        {
                            deviceEventArgs.Device.DisplayPos = new PointF(deviceEventArgs.Device.DisplayPos.X + GRIDSPACING, deviceEventArgs.Device.DisplayPos.Y + GRIDSPACING);
                            collisionDetected = true;
                            break;
                        }
                    }
                }

                // Bounds are set before adding so the control first appears at its zoomed
                // position.
                cdc.Bounds = this.ZoomedRectangle(deviceEventArgs.Device.DisplayPos);
                this.panelDesignerCanvas.Controls.Add(cdc);
            }

            this.panelDesignerCanvas.Refresh();
        }

        /// <summary>
        /// Re-sorts by Index after the view model reorders or the selection changes, then re-lays
        /// out when auto layout is on, so links follow the new order.
        /// </summary>
        private void refreshDrawList()
        {
            _drawList.Sort((a, b) => a.Index.CompareTo(b.Index));

            // apply autosort positions
            if (tsmiClearTable.Checked)
            {
                _autoLayout();
            }
            this.panelDesignerCanvas.Refresh();
        }

        /// <summary>
        /// Places nodes in rows to the right of the header: the first at x 150, y 25, then every
        /// 125 units. Once the next slot's right edge would pass the canvas width divided by Zoom,
        /// the row restarts at x 0 and 175 units lower. Example: width 651 at zoom 1 gives 150,
        /// 275, 400, 525, then (0, 200). Callers repaint afterwards.
        /// </summary>
        private void _autoLayout()
        {
            // calculate group header row x position
            float sortX = (this.InitialDvPos.X + 100f + GRIDSPACING);
            float sortY = this.InitialDvPos.Y;

            // page/panel width
            float panelWidth = this.panelDesignerCanvas.Width / this.Zoom;

            foreach (ViewModels.GroupItemViewModel node in _drawList)
            {
                node.DisplayPos = new PointF(sortX, sortY);
                ((CanDeviceControl)(node.Tag)).Bounds = this.ZoomedRectangle(node.DisplayPos);

                sortX += (100f + GRIDSPACING);

                // begin a new line when coming to right page border
                if ((sortX + 100f) > panelWidth)
                {
                    sortX = 0;
                    sortY += (150f + GRIDSPACING);
                }
            }
        }

        /// <summary>
        /// Rebuilds _drawList in Index order and matches each device to an existing control where
        /// possible, creating missing ones and disposing leftovers.
        /// </summary>
        private void CreateDeviceControls()
        {
            // cache old ones so we only have to remove the outdated
            List<CanDeviceControl> controlCache = new List<CanDeviceControl>(viewModel.Devices.Count());

            // ensure smooth drawing
            this.panelDesignerCanvas.SuspendLayout();

            // Set panning to the upper left corner
            this.panelDesignerCanvas.AutoScrollPosition = new Point(0, 0);

            // deactivate all children
            foreach (ViewModels.GroupItemViewModel groupItemViewModel in _drawList)
            {
                // Tags are cleared first so only controls matched below are linked to view models
                // again.
                groupItemViewModel.Tag = null;
            }

            // refresh list (critical item, because it uses the AutoScrollPosition Properties)
            this._drawList.Clear();

            // fill cache with old objects, besides reserved ones
            for (int i = this.panelDesignerCanvas.Controls.Count - 1; i >= 0; i--)
            {
                Control c = this.panelDesignerCanvas.Controls[i];
                // Every other canvas child is cast to CanDeviceControl, so the tooltip panel and
                // hint label must be the only children of other types.
                if (c == this.panelTooltip|| c == this.labelNoNodesHint)
                    continue;
                controlCache.Add((CanDeviceControl)c);
            }

            // fill with new group items
            foreach (ViewModels.GroupItemViewModel item in viewModel.Devices.OrderBy(d => d.Index))
            {
                this._drawList.Add(item);

                // try to reactivate a control
                CanDeviceControl cdc = null;
                foreach (CanDeviceControl cdcIter in controlCache)
                {
                    // A control is reused when its ViewModel is the same instance that
                    // GetViewModel returns for the item's group item.
                    if (ReferenceEquals(cdcIter.ViewModel,item.GroupItem.GetViewModel<ViewModels.GroupItemViewModel>()))
                    {
                        // selected for reuse
                        cdc = cdcIter;
                        cdc.ViewModel.Tag = cdc;
                        controlCache.Remove(cdcIter);
                        break;
                    }
                }

                // no old control found that can be recycled, create a new one
                if (cdc == null)
                {
                    // CreateNewDeviceControl sets the Tag of that returned view model; the bounds
                    // step below reads the control back through item.Tag.
                    cdc = CreateNewDeviceControl(item.GroupItem.GetViewModel<ViewModels.GroupItemViewModel>());
                    this.panelDesignerCanvas.Controls.Add(cdc);
                }

                ((CanDeviceControl)(item.Tag)).Bounds = this.ZoomedRectangle(item.DisplayPos);
            }

            // dispose of unnecessary controls
            foreach (CanDeviceControl cdcObsolete in controlCache)
            {
                // Controls for devices that no longer exist are removed from the canvas and
                // disposed.
                this.panelDesignerCanvas.Controls.Remove(cdcObsolete);
                cdcObsolete.Dispose();
            }

            this.panelDesignerCanvas.ResumeLayout();
        }

        /// <summary>
        /// Connects two boxes from centre to centre in the current layout mode; Paint calls it for
        /// the header link and for each pair of neighbouring devices.
        /// </summary>
        private void DrawArrow(Graphics drawingSurface, Pen pen, Rectangle rect1, Rectangle rect2)
        {
            Point p = new Point(rect1.Left + rect1.Width / 2, rect1.Top + rect1.Height / 2);
            Point p2 = new Point(rect2.Left + rect2.Width / 2, rect2.Top + rect2.Height / 2);
            if (this._layout == GridLayoutMode.Rectangle)
            {
                drawingSurface.DrawLine(pen, p, p2);
                return;
            }
            if (this._layout == GridLayoutMode.ManhattanStyle)
            {
                int Y = GetMidpoint(rect1, rect2).Y;
                // When the routing height falls within either box's vertical span, an L-shaped
                // path is drawn: down or up from the first centre to the second centre's height,
                // then across.
                if ((Y >= rect1.Top && Y < rect1.Top + rect1.Height) || (Y >= rect2.Top && Y < rect2.Top + rect2.Height))
                {
                    Point p3 = new Point(p.X, p2.Y);
                    drawingSurface.DrawLines(pen, new Point[]
                    {
                        p,
                        p3,
                        p2
                    });
                    return;
                }
                // Otherwise a three-segment path runs vertically to the routing height,
                // horizontally, then vertically into the second centre.
                Point point = new Point(p.X, Y);
                Point point2 = new Point(p2.X, Y);
                drawingSurface.DrawLines(pen, new Point[]
                {
                    p,
                    point,
                    point2,
                    p2
                });
            }
        }

        /// <summary>
        /// Draws the image as large as it fits inside r without distortion and centres it on the
        /// axis with spare room. Example: a 200 x 100 image in a 100 x 150 rectangle becomes 100 x
        /// 50 drawn 50 pixels below the top.
        /// </summary>
        private static void DrawFittedImage(Graphics drawingSurface, Rectangle r, Image image)
        {
            float num = (float)image.Width / (float)image.Height;
            float num2 = (float)r.Width / (float)r.Height;
            Rectangle rectangle = default(Rectangle);
            if (num2 > num)
            {
                rectangle.Height = r.Height;
                rectangle.Width = (int)((float)rectangle.Height * num);
                rectangle.Y = r.Y;
                rectangle.X = r.X + (r.Width - rectangle.Width) / 2;
            }
            else
            {
                rectangle.Width = r.Width;
                rectangle.Height = (int)((float)rectangle.Width / num);
                rectangle.X = r.X;
                rectangle.Y = r.Y + (r.Height - rectangle.Height) / 2;
            }
            drawingSurface.DrawImage(image, rectangle);
        }

        /// <summary>
        /// Draws the header box, and the link to the first device when one exists, before filling
        /// the box so the line starts at the box edge.
        /// </summary>
        private void DrawHeaderBox(Graphics graphics, Pen pen, Rectangle supportRectangle)
        {
            Rectangle rectangle = this.ZoomedRectangle(this.InitialDvPos);
            if (supportRectangle != default(Rectangle))
            {
                this.DrawArrow(graphics, pen, rectangle, supportRectangle);
            }
            graphics.FillRectangle(Brushes.White, rectangle);

            // Text is drawn only when the box is at least 50 pixels wide, meaning a zoom of 0.5 or
            // more; narrower boxes show only the image.
            if (rectangle.Width >= 50)
            {
                CanOpenManagerParameter cfgMan = viewModel.SelectedObject as CanOpenManagerParameter;

                if (cfgMan != null)
                {
                    // The node ID line is centred horizontally at the bottom of the box.
                    string text = Main.DeviceControl_headerText_NodeId + cfgMan.NodeId.ToString();
                    SizeF measureNodeId = graphics.MeasureString(text, headerBoldFont);
                    float x = (rectangle.Width * 0.5f) - (measureNodeId.Width * 0.5f);
                    float y = rectangle.Height - measureNodeId.Height - 2f;
                    // Heights above 13 or below 12.5 move the text 2 more pixels up; heights
                    // between 12.5 and 13 keep the base offset.
                    if (measureNodeId.Height > 13)
                    {
                        y = y - 2f;
                    }
                    else if (measureNodeId.Height < 12.5)
                    {
                        y = y - 2f;
                    }

                    graphics.DrawString(text, headerBoldFont, Brushes.Black, (float)(rectangle.X + x), (float)(rectangle.Y + y));

                    // Falls back to the brief name and then to the third variant when the text is
                    // wider than the box minus 8 pixels; the port suffix is appended in each case
                    // when IsPN2 is true.
                    string productName = Main.ProductName + (cfgMan.IsPN2() ? Main.ProductNamePortsPN2 : "");
                    SizeF measureProduct = graphics.MeasureString(productName, headerNormalFont);
                    if (measureProduct.Width > (rectangle.Width - 8))
                    {
                        productName = Main.ProductNameBrief + (cfgMan.IsPN2() ? Main.ProductNamePortsPN2 : "");
                        measureProduct = graphics.MeasureString(productName, headerNormalFont);
                        if (measureProduct.Width > (rectangle.Width - 8))
                            productName = Main.ProductNameBrieftroubles + (cfgMan.IsPN2() ? Main.ProductNamePortsPN2 : "");
                        measureProduct = graphics.MeasureString(productName, headerNormalFont);
                    }

		            float width  = 0f + (rectangle.Width - measureProduct.Width) * 0.5f;
		            float height = 0f + rectangle.Height - measureProduct.Height - measureNodeId.Height - 2f;
                    // Nudges the product line by its measured height: above 13.5 up 5 pixels,
                    // between 12.5 and 13.5 up 1, otherwise up 2.
                    if (measureProduct.Height > 13.5)
                    {
                        height -= 5;
                    }
                    else if (measureProduct.Height > 12.5 && measureProduct.Height < 13.5)
                    {
                        height -= 1;
                    } 
                    else
                    {
                        height -= 2;
                    }

                    graphics.DrawString(productName, headerNormalFont, Brushes.Black, rectangle.X + width, rectangle.Y + height);

                    // The image fills the part of the box above both text lines.
                    Rectangle r = new Rectangle(rectangle.X, rectangle.Y,
                        rectangle.Width, rectangle.Height - (int)measureProduct.Height - (int)measureNodeId.Height - 1);

                    // draw product image
                    DrawFittedImage(graphics, r, (cfgMan != null && !cfgMan.IsPN2()) ? img_always_visible_w70_h96 : img_dynamic_size_default);

                    // The empty-canvas hint is updated only on this path: it is shown when a
                    // manager is selected and no devices are drawn.
                    labelNoNodesHint.Visible = (cfgMan != null && _drawList.Count == 0);
                }
                else
                {
                    // With no manager selected, the image area leaves 28 pixels free at the bottom
                    // of the box.
                    Rectangle r = new Rectangle(rectangle.X, rectangle.Y,
                        rectangle.Width, rectangle.Height - 38 + 10);

                    // draw product image
                    DrawFittedImage(graphics, r, (cfgMan != null && !cfgMan.IsPN2()) ? img_always_visible_w70_h96 : img_dynamic_size_default);

                }
            }
            else // just draw the manager symbol
            {
                CanOpenManagerParameter cfgMan = viewModel.SelectedObject as CanOpenManagerParameter;

                Rectangle r = new Rectangle(rectangle.X, rectangle.Y,
                        rectangle.Width, rectangle.Height);

                // draw product image
                DrawFittedImage(graphics, r, (cfgMan != null && !cfgMan.IsPN2()) ? img_always_visible_w70_h96 : img_dynamic_size_default);
            }

            // The icon appears only when the box is taller than 40 pixels: track bar 27 gives a
            // height of 40 and no icon, 28 gives 42. It is drawn at fixed canvas coordinates, not
            // relative to the box.
            if (rectangle.Height > 40)
            {
                Rectangle scale = (rectangle.Height < 90) ?
                    new Rectangle(2, 2, 12, 9) :
                    new Rectangle(6, 4, 12, 9);
                graphics.DrawImage(img_pdo_icon_15_10, scale);
            }

            // Width and height are reduced by one so the border lies inside the filled rectangle.
            graphics.DrawRectangle(Pens.DarkBlue, rectangle.X, rectangle.Y, rectangle.Width - 1, rectangle.Height - 1);
        }

        /// <summary>
        /// Paints the background links: first the header with its link to the first device, then a
        /// line between each pair of neighbouring entries in _drawList.
        /// </summary>
        private void panelDesignerCanvas_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphics = e.Graphics;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The pen width scales with zoom, so links thicken and thin with the boxes.
                using (Pen pen = new Pen(this.gridColor, LINEWIDTH * this.Zoom))
                {
                    // An empty list passes an empty rectangle, which DrawHeaderBox takes as no
                    // first device to link to.
                    Rectangle supportRectangle = this._drawList.Count <= 0 ? default(Rectangle) : ((CanDeviceControl)(this._drawList[0].Tag)).Bounds;
                    
                    this.DrawHeaderBox(graphics, pen, supportRectangle);
                    for (int i = 0; i < this._drawList.Count - 1; i++)
                    {
                        CanDeviceControl deviceControl1 = (CanDeviceControl)(this._drawList[i].Tag);
                        CanDeviceControl deviceControl2 = (CanDeviceControl)(this._drawList[i + 1].Tag);
                        this.DrawArrow(graphics, pen, deviceControl1.Bounds, deviceControl2.Bounds);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while painting goes to Debugger.Break instead of propagating out
                // of the paint event.
                Debugger.Break();
            }
        }
        #endregion 

    }
}
