using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using GsdmlComposer.Utilities;

namespace GsdmlComposer.Gui.CustomControls
{
	public class IxnedexLoggerUserControl : 
		UserControl
	{
		// image indices in the image list
		private const int IDX_DEBUG = 0;
		private const int IDX_VERBOSE = 1;
		private const int IDX_INFO = 2;
		private const int IDX_WARNING = 3;
		private IContainer components;
		private ListView listView;
		private ColumnHeader colImageSub;
		private ColumnHeader colDateSub;
		private ColumnHeader colTextSub;
		private ColumnHeader colAdditionalSub;
		private ToolStrip toolStrip;
		private ToolStripLabel toolStripLabelMessages;
		private ToolStripButton toolStripButtonShowDebug;
		private ToolStripButton toolStripButtonShowVerbose;
		private ToolStripButton toolStripButtonShowInfo;
		private ToolStripButton toolStripButtonShowWarning;
		private ToolStripButton toolStripButtonShowErrors;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel toolStripLabelFilterMethod;
		private ToolStripTextBox toolStripTextBoxFilter;
		private ToolStripButton toolStripButtonClearFilter;
		private ToolStripButton toolStripButtonClearLog;
		private ImageList sharedImageList;
		
		private string _captionButtonShowDebug = "Debug: {0}";
		private string _captionButtonShowVerbose = "Verbose: {0}";
		private string _captionButtonShowInfo = "Infos: {0}";
		private string _captionButtonShowWarnings = "Warnings: {0}";
		private string _captionButtonShowErrors = "Errors: {0}";
		
		private string _captionColumnImage = "";
		private string _captionColumnDate = "Time";
		private string _captionColumnText = "Text";
		private string _captionColumnUser = "Other";

		private IxnedexLogger.EntryType _enabledEventType = IxnedexLogger.EntryType.Info;
		private string _textFilter;
		private readonly ToolStripButton[] _stripButtons;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			IxnedexLogger.ListViewChanged -= IxnedexLogger_ListViewChanged;
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(IxnedexLoggerUserControl));
			
			listView = new ListView();
			colImageSub = new ColumnHeader();
			colDateSub = new ColumnHeader();
			colTextSub = new ColumnHeader();
			colAdditionalSub = new ColumnHeader();
			sharedImageList = new ImageList(components);
			toolStrip = new ToolStrip();
			toolStripLabelMessages = new ToolStripLabel();
			toolStripButtonShowDebug = new ToolStripButton();
			toolStripButtonShowVerbose = new ToolStripButton();
			toolStripButtonShowWarning = new ToolStripButton();
			toolStripButtonShowInfo = new ToolStripButton();
			toolStripButtonShowErrors = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripLabelFilterMethod = new ToolStripLabel();
			toolStripTextBoxFilter = new ToolStripTextBox();
			toolStripButtonClearFilter = new ToolStripButton();
			toolStripButtonClearLog = new ToolStripButton();
			toolStrip.SuspendLayout();
			SuspendLayout();
			//
			// listView
			//
			listView.AllowColumnReorder = true;
			listView.Columns.AddRange(new ColumnHeader[] {
			colImageSub,
			colDateSub,
			colTextSub,
			colAdditionalSub});
			listView.Dock = DockStyle.Fill;
			listView.FullRowSelect = true;
			listView.Location = new Point(0, 28);
			listView.MultiSelect = false;
			listView.Name = "listView";
			listView.Size = new Size(841, 211);
			listView.SmallImageList = sharedImageList;
			listView.TabIndex = 1;
			listView.UseCompatibleStateImageBehavior = false;
			listView.View = View.Details;
			listView.VirtualMode = true;
			listView.ColumnClick += new ColumnClickEventHandler(listView_ColumnClick);
			listView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listView_RetrieveVirtualItem);
			listView.KeyDown += new KeyEventHandler(listView_KeyDown);
			listView.MouseDoubleClick += new MouseEventHandler(listView_MouseDoubleClick);
			//
			// colImageSub
			//
			colImageSub.Text = "";
			colImageSub.Width = 24;
			//
			// colDateSub
			//
			colDateSub.Text = "Time: up";
			colDateSub.Width = 116;
			//
			// colTextSub
			//
			colTextSub.Text = "Text";
			colTextSub.Width = 473;
			//
			// colAdditionalSub
			//
			colAdditionalSub.Text = "Other";
			colAdditionalSub.Width = 175;
			//
			// sharedImageList
			//
			for (int i = 0; i < 11; i++) sharedImageList.Images.Add(new Bitmap(16, 16)); // placeholder images (no .resx image stream)
			sharedImageList.TransparentColor = Color.Transparent;
			sharedImageList.Images.SetKeyName(0, "printerbug.png");
			sharedImageList.Images.SetKeyName(1, "printinfo.png");
			sharedImageList.Images.SetKeyName(2, "printunknown.png");
			sharedImageList.Images.SetKeyName(3, "printwindows32x32.png");
			sharedImageList.Images.SetKeyName(4, "button_cancel.png");
			sharedImageList.Images.SetKeyName(5, "highlightusage.png");
			sharedImageList.Images.SetKeyName(6, "genericdeleteicon.png");
			sharedImageList.Images.SetKeyName(7, "rustyemoticonopen.png");
			sharedImageList.Images.SetKeyName(8, "DiffMatch.png");
			sharedImageList.Images.SetKeyName(9, "ConstantProp.png");
			sharedImageList.Images.SetKeyName(10, "Slice.png");
			//
			// toolStrip
			//
			toolStrip.AutoSize = false;
			toolStrip.CanOverflow = false;
			toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip.Items.AddRange(new ToolStripItem[] {
			toolStripLabelMessages,
			toolStripButtonShowDebug,
			toolStripButtonShowVerbose,
			toolStripButtonShowInfo,
			toolStripButtonShowWarning,
			toolStripButtonShowErrors,
			toolStripSeparator1,
			toolStripLabelFilterMethod,
			toolStripTextBoxFilter,
			toolStripButtonClearFilter,
			toolStripButtonClearLog});
			toolStrip.Location = new Point(0, 0);
			toolStrip.Name = "toolStrip";
			toolStrip.Size = new Size(841, 28);
			toolStrip.TabIndex = 0;
			toolStrip.Text = "toolStrip1";
			//
			// toolStripLabel1
			//
			toolStripLabelMessages.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			toolStripLabelMessages.Name = "toolStripLabel1";
			toolStripLabelMessages.Size = new Size(58, 22);
			toolStripLabelMessages.Text = "Messages:";
			//
			// toolStripButtonShowDebug
			//
			toolStripButtonShowDebug.AutoToolTip = false;
			toolStripButtonShowDebug.Checked = true;
			toolStripButtonShowDebug.CheckOnClick = true;
			toolStripButtonShowDebug.CheckState = CheckState.Checked;
			toolStripButtonShowDebug.ImageTransparentColor = Color.Magenta;
			toolStripButtonShowDebug.Name = "toolStripButtonShowDebug";
			toolStripButtonShowDebug.Size = new Size(67, 22);
			toolStripButtonShowDebug.Text = "Debug: {0}";
			toolStripButtonShowDebug.TextAlign = ContentAlignment.MiddleLeft;
			toolStripButtonShowDebug.CheckedChanged += new EventHandler(checkBoxShowEvent_Click);
			//
			// toolStripButtonShowVerbose
			//
			toolStripButtonShowVerbose.AutoToolTip = false;
			toolStripButtonShowVerbose.Checked = true;
			toolStripButtonShowVerbose.CheckOnClick = true;
			toolStripButtonShowVerbose.CheckState = CheckState.Checked;
			toolStripButtonShowVerbose.ImageTransparentColor = Color.Magenta;
			toolStripButtonShowVerbose.Margin = new Padding(2, 1, 0, 2);
			toolStripButtonShowVerbose.Name = "toolStripButtonShowVerbose";
			toolStripButtonShowVerbose.Size = new Size(75, 22);
			toolStripButtonShowVerbose.Text = "Verbose: {0}";
			toolStripButtonShowVerbose.TextAlign = ContentAlignment.MiddleLeft;
			toolStripButtonShowVerbose.CheckedChanged += new EventHandler(checkBoxShowEvent_Click);
			//
			// toolStripButtonShowInfo
			//
			toolStripButtonShowInfo.AutoToolTip = false;
			toolStripButtonShowInfo.Checked = true;
			toolStripButtonShowInfo.CheckOnClick = true;
			toolStripButtonShowInfo.CheckState = CheckState.Checked;
			toolStripButtonShowInfo.ImageTransparentColor = Color.Magenta;
			toolStripButtonShowInfo.Margin = new Padding(2, 1, 0, 2);
			toolStripButtonShowInfo.Name = "toolStripButtonShowInfo";
			toolStripButtonShowInfo.Size = new Size(61, 22);
			toolStripButtonShowInfo.Text = "Infos: {0}";
			toolStripButtonShowInfo.TextAlign = ContentAlignment.MiddleLeft;
			toolStripButtonShowInfo.CheckedChanged += new EventHandler(checkBoxShowEvent_Click);
			//
			// toolStripButtonShowWarning
			//
			toolStripButtonShowWarning.AutoToolTip = false;
			toolStripButtonShowWarning.Checked = true;
			toolStripButtonShowWarning.CheckOnClick = true;
			toolStripButtonShowWarning.CheckState = CheckState.Checked;
			toolStripButtonShowWarning.ImageTransparentColor = Color.Magenta;
			toolStripButtonShowWarning.Margin = new Padding(2, 1, 0, 2);
			toolStripButtonShowWarning.Name = "toolStripButtonShowWarning";
			toolStripButtonShowWarning.Size = new Size(81, 22);
			toolStripButtonShowWarning.Text = "Warnings: {0}";
			toolStripButtonShowWarning.TextAlign = ContentAlignment.MiddleLeft;
			toolStripButtonShowWarning.CheckedChanged += new EventHandler(checkBoxShowEvent_Click);
			//
			// toolStripButtonShowErrors
			//
			toolStripButtonShowErrors.AutoToolTip = false;
			toolStripButtonShowErrors.Checked = true;
			toolStripButtonShowErrors.CheckOnClick = true;
			toolStripButtonShowErrors.CheckState = CheckState.Checked;
			toolStripButtonShowErrors.ImageTransparentColor = Color.Magenta;
			toolStripButtonShowErrors.Margin = new Padding(2, 1, 0, 2);
			toolStripButtonShowErrors.Name = "toolStripButtonShowErrors";
			toolStripButtonShowErrors.Size = new Size(65, 22);
			toolStripButtonShowErrors.Text = "Errors: {0}";
			toolStripButtonShowErrors.TextAlign = ContentAlignment.MiddleLeft;
			toolStripButtonShowErrors.CheckedChanged += new EventHandler(checkBoxShowEvent_Click);
			//
			// toolStripSeparator1
			//
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 25);
			//
			// toolStripLabelFilterMethod
			//
			toolStripLabelFilterMethod.Name = "toolStripLabelFilterMethod";
			toolStripLabelFilterMethod.Size = new Size(35, 22);
			toolStripLabelFilterMethod.Text = "Filter:";
			//
			// toolStripMethodTextBox
			//
			toolStripTextBoxFilter.MaxLength = 512;
			toolStripTextBoxFilter.Name = "toolStripMethodTextBox";
			toolStripTextBoxFilter.Size = new Size(100, 25);
			toolStripTextBoxFilter.KeyDown += new KeyEventHandler(toolStripMethodTextBox_KeyDown);
			toolStripTextBoxFilter.TextChanged += new EventHandler(toolStripMethodTextBox_TextChanged);
			//
			// toolStripButtonClearFilter
			//
			toolStripButtonClearFilter.AutoToolTip = false;
			toolStripButtonClearFilter.ImageTransparentColor = Color.Magenta;
			toolStripButtonClearFilter.Name = "toolStripButtonClearFilter";
			toolStripButtonClearFilter.Size = new Size(36, 25);
			toolStripButtonClearFilter.Text = "Clear";
			toolStripButtonClearFilter.Click += new EventHandler(toolStripButtonClearFilter_Click);
			//
			// toolStripButtonClearLog
			//
			toolStripButtonClearLog.Alignment = ToolStripItemAlignment.Right;
			toolStripButtonClearLog.AutoToolTip = false;
			toolStripButtonClearLog.ImageTransparentColor = Color.Magenta;
			toolStripButtonClearLog.Name = "toolStripButtonClearLog";
			toolStripButtonClearLog.Size = new Size(53, 22);
			toolStripButtonClearLog.Text = "Clear log";
			toolStripButtonClearLog.Click += new EventHandler(toolStripButtonClearLog_Click);
			//
			// IxnedexLoggerUserControl
			//
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(listView);
			Controls.Add(toolStrip);
			Name = "IxnedexLoggerUserControl";
			Size = new Size(841, 239);
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			ResumeLayout(false);
		}
		
		public IxnedexLoggerUserControl() 
		{
			InitializeComponent();
			//
			// simplify button handling by an array of 'check-able' buttons
			//
			_stripButtons = new ToolStripButton[] {
				toolStripButtonShowDebug,
				toolStripButtonShowVerbose,
				toolStripButtonShowInfo,
				toolStripButtonShowWarning,
				toolStripButtonShowErrors
			};
			toolStripButtonShowDebug.Tag = IxnedexLogger.EntryType.Debug;
			toolStripButtonShowVerbose.Tag = IxnedexLogger.EntryType.Verbose;
			toolStripButtonShowInfo.Tag = IxnedexLogger.EntryType.Info;
			toolStripButtonShowWarning.Tag = IxnedexLogger.EntryType.Warning;
			toolStripButtonShowErrors.Tag = IxnedexLogger.EntryType.Error;
			DateFormat = "yyyy-MM-dd HH:mm:ss";
			IxnedexLogger.ListViewChanged += IxnedexLogger_ListViewChanged;
			checkBoxShowEvent_Click(null, null);
		}

		internal event EventHandler<EntryToColumnArgs> GetUserColumn1Text;
		internal event EventHandler<MouseEventArgs> ListViewDoubleClick;
		internal event EventHandler<KeyEventArgs> ListViewKeyDown;
		internal event EventHandler<SortChangedArgs> SortChanged;
		
		/// <summary>
		/// Format for Date column.
		/// </summary>
		[DefaultValue("yyyy-MM-dd HH:mm:ss")]
		[System.ComponentModel.Description("Format for Date column.")]
		internal string DateFormat {get; set;}

		/// <summary>
		/// Listview scrolls to end for each change. Usually NOT wanted...
		/// </summary>
		[DefaultValue(false)]
		[System.ComponentModel.Description("Listview scrolls to end for each change. Usually NOT wanted...")]
		internal bool AutoScrollListview {get; set;}

		#region Designer Properties: Labels & Headers

		/// <summary>
		/// Label for messages.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("Messages:")]
		public string CaptionLabelMessages {
			get {return toolStripLabelMessages.Text;}
			set {toolStripLabelMessages.Text = value;}
		}

		/// <summary>
		/// Caption for 'generic filter' label.
		/// </summary>
		[DefaultValue("Filter:")]
		[Category("Texts")]
		public string CaptionLabelFilter {
			get {return toolStripLabelFilterMethod.Text;}
			set {toolStripLabelFilterMethod.Text = value;}
		}

		/// <summary>
		/// Caption for 'Clear' Filter button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("Clear")]
		public string CaptionButtonClearFilter {
			get {return toolStripButtonClearFilter.Text;}
			set {toolStripButtonClearFilter.Text = value;}
		}

		/// <summary>
		/// Caption for 'Clear Log' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("Clear log")]
		public string CaptionButtonClearLog {
			get {return toolStripButtonClearLog.Text;}
			set {toolStripButtonClearLog.Text = value;}
		}

		/// <summary>
		/// Caption for 'Debug messages enable' button. {0} is auto-updated with number of debug messages.
		/// </summary>
		[DefaultValue("Debug: {0}")]
		[Category("Texts")]
		public string CaptionButtonShowDebug {
			get {return _captionButtonShowDebug;}
			set {
				if (_captionButtonShowDebug != value)
				{
					_captionButtonShowDebug = value;
					UpdateCounts();
				}
			}
		}

		/// <summary>
		/// Caption for 'Verbose messages enable' button. {0} is auto-updated with number of verbose messages.
		/// </summary>
		[DefaultValue("Verbose: {0}")]
		[Category("Texts")]
		public string CaptionButtonShowVerbose {
			get {return _captionButtonShowVerbose;}
			set {
				if (_captionButtonShowVerbose != value)
				{
					_captionButtonShowVerbose = value;
					UpdateCounts();
				}
			}
		}

		/// <summary>
		/// Caption for 'Info messages enable' button. {0} is auto-updated with number of info messages.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("Infos: {0}")]
		public string CaptionButtonShowInfo {
			get {return _captionButtonShowInfo;}
			set {
				if (_captionButtonShowInfo != value)
				{
					_captionButtonShowInfo = value;
					UpdateCounts();
				}
			}
		}

		/// <summary>
		/// Caption for 'Warnings enable' button. {0} is auto-updated with number of warnings.
		/// </summary>
		[DefaultValue("Warnings: {0}")]
		[Category("Texts")]
		public string CaptionButtonShowWarnings {
			get {return _captionButtonShowWarnings;}
			set {
				if (_captionButtonShowWarnings != value)
				{
					_captionButtonShowWarnings = value;
					UpdateCounts();
				}
			}
		}

		/// <summary>
		/// Caption for 'Errors messages enable' button. {0} is auto-updated with number of error messages.
		/// </summary>
		[DefaultValue("Errors: {0}")]
		[Category("Texts")]
		public string CaptionButtonShowErrors {
			get {return _captionButtonShowErrors;}
			set {
				if (_captionButtonShowErrors != value)
				{
					_captionButtonShowErrors = value;
					UpdateCounts();
				}
			}
		}

		/// <summary>
		/// Header text for image column.
		/// </summary>
		[DefaultValue("")]
		[Category("Texts")]
		public string CaptionColumnImage {
			get {return _captionColumnImage;}
			set {
				if (_captionColumnImage != value)
				{
					_captionColumnImage = value;
					UpdateColumnCaptions();
				}
			}
		}

		/// <summary>
		/// Header text for date column.
		/// </summary>
		[DefaultValue("Time")]
		[Category("Texts")]
		public string CaptionColumnDate {
			get {return _captionColumnDate;}
			set {
				if (_captionColumnDate != value)
				{
					_captionColumnDate = value;
					UpdateColumnCaptions();
				}
			}
		}

		/// <summary>
		/// Header text for text column.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("Text")]
		public string CaptionColumnText {
			get {return _captionColumnText;}
			set {
				if (_captionColumnText != value)
				{
					_captionColumnText = value;
					UpdateColumnCaptions();
				}
			}
		}

		/// <summary>
		/// Header text for additional text column.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("Other")]
		public string CaptionColumnUser {
			get {return _captionColumnUser;}
			set {
				if (_captionColumnUser != value)
				{
					_captionColumnUser = value;
					UpdateColumnCaptions();
				}
			}
		}
		
		/// <summary>
		/// Label-part for messages.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipLabelMessages {
			get {return toolStripLabelMessages.ToolTipText;}
			set {toolStripLabelMessages.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Debug messages enable' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonShowDebug {
			get {return toolStripButtonShowDebug.ToolTipText;}
			set {toolStripButtonShowDebug.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Verbose messages enable' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonShowVerbose {
			get {return toolStripButtonShowVerbose.ToolTipText;}
			set {toolStripButtonShowVerbose.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Info messages enable' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonShowInfo {
			get {return toolStripButtonShowInfo.ToolTipText;}
			set {toolStripButtonShowInfo.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Warnings enable' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonShowWarnings {
			get {return toolStripButtonShowWarning.ToolTipText;}
			set {toolStripButtonShowWarning.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Errors messages enable' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonShowErrors {
			get {return toolStripButtonShowErrors.ToolTipText;}
			set {toolStripButtonShowErrors.ToolTipText = value;}
		}
		
		/// <summary>
		/// Label-part for filter.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipLabelFilter {
			get {return toolStripLabelFilterMethod.ToolTipText;}
			set {toolStripLabelFilterMethod.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Filter-textbox' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipTextboxFilter {
			get {return toolStripTextBoxFilter.ToolTipText;}
			set {toolStripTextBoxFilter.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Clear' filter button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonClearFilter {
			get {return toolStripButtonClearFilter.ToolTipText;}
			set {toolStripButtonClearFilter.ToolTipText = value;}
		}

		/// <summary>
		/// Hover text for 'Clear log' button.
		/// </summary>
		[Category("Texts")]
		[DefaultValue("")]
		public string TooltipButtonClearLog {
			get {return toolStripButtonClearLog.ToolTipText;}
			set {toolStripButtonClearLog.ToolTipText = value;}
		}

		/// <summary>
		/// Context-menu to use for items in the list.
		/// </summary>
		[DefaultValue(null)]
		internal ContextMenuStrip ListViewContextMenu {
			get {return listView.ContextMenuStrip;}
			set {listView.ContextMenuStrip = value;}
		}

		/// <summary>
		/// Multiselect in list.
		/// </summary>
		[DefaultValue(false)]
		internal bool ListViewMultiselect {
			get {return listView.MultiSelect;}
			set {listView.MultiSelect = value;}
		}
		
		#endregion

		static int EntryTypeIcon(IxnedexLogger.EntryType type)
		{
			if (type == IxnedexLogger.EntryType.Verbose) return IDX_VERBOSE;
			if (type == IxnedexLogger.EntryType.Info) return IDX_VERBOSE;
			if (type == IxnedexLogger.EntryType.Warning ) return IDX_INFO;
			if (type == IxnedexLogger.EntryType.Error ) return IDX_WARNING;
			return IDX_DEBUG;
		}
		
		private void UpdateCounts()
		{
			toolStripButtonShowDebug.Text = string.Format(_captionButtonShowDebug, IxnedexLogger.Count(IxnedexLogger.EntryType.Debug, null));
			toolStripButtonShowVerbose.Text = string.Format(_captionButtonShowVerbose, IxnedexLogger.Count(IxnedexLogger.EntryType.Verbose, null));
			toolStripButtonShowInfo.Text = string.Format(_captionButtonShowInfo, IxnedexLogger.Count(IxnedexLogger.EntryType.Info, null));
			toolStripButtonShowWarning.Text = string.Format(_captionButtonShowWarnings, IxnedexLogger.Count(IxnedexLogger.EntryType.Warning, null));
			toolStripButtonShowErrors.Text = string.Format(_captionButtonShowErrors, IxnedexLogger.Count(IxnedexLogger.EntryType.Error, null));
		}

		private void UpdateColumnCaptions()
		{
			listView.Columns[0].Text = _captionColumnImage;
			listView.Columns[1].Text = _captionColumnDate;
			listView.Columns[2].Text = _captionColumnText;
			listView.Columns[3].Text = _captionColumnUser;
			string suffix = IxnedexLogger.CurrentSortDescending ? " (o)" : " (x)";
			switch (IxnedexLogger.CurrentSortStyle) {
				case IxnedexLogger.SortStyle.Date:
					listView.Columns[1].Text += suffix;
					break;
				case IxnedexLogger.SortStyle.Icon:
					listView.Columns[0].Text += suffix;
					break;
				case IxnedexLogger.SortStyle.Text:
					listView.Columns[2].Text += suffix;
					break;
			}
		}
		
		private void UpdateContent()
		{
			UpdateCounts();
			listView.VirtualListSize = IxnedexLogger.Count(_enabledEventType, _textFilter);
			listView.Refresh();
		}
		
		private void MakeVisible()
		{
			if (listView.VirtualListSize > 0) {
				listView.EnsureVisible(listView.VirtualListSize - 1);
				listView.FocusedItem = listView.Items[listView.VirtualListSize - 1];
			}
		}
		
		private void checkBoxShowEvent_Click(object sender, EventArgs e)
		{
			_enabledEventType = 0;
			foreach (ToolStripButton item in _stripButtons) {
				if (item.Checked)
					_enabledEventType |= (IxnedexLogger.EntryType) item.Tag;
			}
			UpdateContent();
		}

		private void toolStripMethodTextBox_TextChanged(object sender, EventArgs e)
		{
			_textFilter = toolStripTextBoxFilter.Text.Trim().ToLowerInvariant();
			UpdateContent();
		}

		private void toolStripButtonClearFilter_Click(object sender, EventArgs e)
		{
			toolStripTextBoxFilter.Text = "";
		}

		private void toolStripMethodTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
				listView.Focus();
		}

		private void toolStripButtonClearLog_Click(object sender, EventArgs e)
		{
			IxnedexLogger.Clear();
		}

		private void listView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
		{
			IxnedexLogger.Entry logEntry = IxnedexLogger.Get(e.ItemIndex, _enabledEventType, _textFilter);
			if (logEntry == null) {
				e.Item = new ListViewItem(new string[] {"",
				                          	"",
				                          	"",
				                          	""});
			} else {
				e.Item = new ListViewItem(new string[] {"",
				                          	logEntry.Date.ToLocalTime().ToString(DateFormat),
				                          	logEntry.Text,
				                          	""}, EntryTypeIcon(logEntry.Type));
				if (GetUserColumn1Text != null) {
					EntryToColumnArgs args = new EntryToColumnArgs(0, logEntry);
					GetUserColumn1Text(this, args);
					e.Item.SubItems[3].Text = args.Text;
				}
			}
		}
		
		internal class SortChangedArgs : System.EventArgs
		{
			internal readonly IxnedexLogger.SortStyle SortStyle;
			internal readonly bool Descending;
			
			internal SortChangedArgs(IxnedexLogger.SortStyle sortStyle, bool descending)
			{
				SortStyle = sortStyle;
				Descending = descending;
			}
		}
		
		private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			IxnedexLogger.SortStyle sortStyle;
			if (e.Column == 0) {
				sortStyle = IxnedexLogger.SortStyle.Icon;
			} else if (e.Column == 1) {
				sortStyle = IxnedexLogger.SortStyle.Date;
			} else if (e.Column == 2) {
				sortStyle = IxnedexLogger.SortStyle.Text;
			} else {
				return;
			}
			bool descending = IxnedexLogger.CurrentSortStyle == sortStyle ? !IxnedexLogger.CurrentSortDescending : false;
			IxnedexLogger.SetSortStyle(sortStyle, descending);
			UpdateColumnCaptions();
			listView.Refresh();
			if (SortChanged != null)
				SortChanged(this, new SortChangedArgs(sortStyle, descending));
		}
		
		internal class EntryToColumnArgs : System.EventArgs
		{
			internal readonly IxnedexLogger.Entry Entry;
			internal readonly int UserColumnIndex;
			internal string Text {
				get {return _text;}
				set {_text = value;}
			}
			private string _text;
			
			internal EntryToColumnArgs(int userColumnIdx, IxnedexLogger.Entry entry)
			{
				UserColumnIndex = userColumnIdx;
				Entry = entry;
			}
		}
		
		private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (ListViewDoubleClick != null)
				ListViewDoubleClick(this ,e);
		}

		private void listView_KeyDown(object sender, KeyEventArgs e)
		{
			if (ListViewKeyDown != null)
				ListViewKeyDown(this ,e);
		}

		/// <summary>
		/// Returns the currently selected log entry, or null if none.
		/// </summary>
		internal IxnedexLogger.Entry GetSelectedEntry()
		{
			if (listView.SelectedIndices.Count < 1)
				return null;
			IxnedexLogger.Entry entry = IxnedexLogger.Get(listView.SelectedIndices[0], _enabledEventType, _textFilter);
			return entry;
		}

		/// <summary>
		/// Load settings from persistent storage.
		/// </summary>
		internal void LoadSettings(string s)
		{
			IxnedexLogger.SuspendChangeEvent();
			try {
				using (BinaryReader reader = new BinaryReader(new MemoryStream(Convert.FromBase64String(s)))) {
					if (reader.ReadInt32() != 1) return ;
					IxnedexLogger.SetSortStyle((IxnedexLogger.SortStyle) reader.ReadInt32(), reader.ReadBoolean());
					UpdateColumnCaptions();
					foreach (ColumnHeader column in listView.Columns) {
						column.DisplayIndex = reader.ReadInt32();
						column.Width = reader.ReadInt32();
					}
					foreach (ToolStripButton button in _stripButtons) {
						button.Checked = reader.ReadBoolean();
					}
					toolStripTextBoxFilter.Text = reader.ReadString();
					if (SortChanged != null)
						SortChanged(this ,new SortChangedArgs(IxnedexLogger.CurrentSortStyle, IxnedexLogger.CurrentSortDescending));
				}
			} catch (Exception) {
			} finally {
				IxnedexLogger.ResumeChangeEvent();
			}
		}
		
		/// <summary>
		/// Save all settings to be persistent.
		/// </summary>
		internal string SaveSettings()
		{
			using (BinaryWriter writer = new BinaryWriter(new MemoryStream())) {
				writer.Write(1);
				writer.Write((int) IxnedexLogger.CurrentSortStyle);
				writer.Write(IxnedexLogger.CurrentSortDescending);
				foreach (ColumnHeader column in listView.Columns) {
					writer.Write(column.DisplayIndex);
					writer.Write(column.Width);
				}
				foreach (ToolStripButton button in _stripButtons) {
					writer.Write(button.Checked);
				}
				writer.Write(toolStripTextBoxFilter.Text);
				return Convert.ToBase64String(((MemoryStream) writer.BaseStream).ToArray());
			}
		}

		private void IxnedexLogger_ListViewChanged(object aSender, System.EventArgs e)
		{
			UpdateContent();
			if (AutoScrollListview) MakeVisible();
		}
	}
}
