namespace GsdmlComposer.Gui.CustomControls
{
  using System;
  using System.Linq.Expressions;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using Gui.ViewModels;
  using Gui.Properties;
  using Utilities.Localization;


  public partial class CanDeviceControl
  {

    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ctxMenuDev = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mtmBtnDevConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.mtmBtnMove = new System.Windows.Forms.ToolStripMenuItem();
      this.mtsBtnDuplicate = new System.Windows.Forms.ToolStripMenuItem();
      this.mtmBtnRemove = new System.Windows.Forms.ToolStripMenuItem();
      this.moveLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.mtmBtnReset = new System.Windows.Forms.ToolStripMenuItem();
      this.mtmBtnSetDeviceImage = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this.mtmBtnCustom = new System.Windows.Forms.ToolStripMenuItem();
      this.lblDevName = new System.Windows.Forms.Label();
      this.grpBoxText = new System.Windows.Forms.Panel();
      this.lblDevNr = new System.Windows.Forms.Label();
      this.picBoxIcon = new System.Windows.Forms.PictureBox();
      this.ctxMenuDev.SuspendLayout();
      this.grpBoxText.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // ctxMenuDev
      // 
      this.ctxMenuDev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mtmBtnDevConfig,
            this.toolStripMenuItem1,
            this.mtmBtnMove,
            this.toolStripMenuItem2,
            this.mtsBtnDuplicate,
            this.mtmBtnRemove,
            this.toolStripMenuItem3,
            this.mtmBtnReset,
            this.mtmBtnSetDeviceImage,
            this.toolStripMenuItem4,
            this.mtmBtnCustom});
      this.ctxMenuDev.Name = "ctxMenuDev";
      this.ctxMenuDev.Size = new System.Drawing.Size(152, 182);
      // 
      // mtmBtnDevConfig
      // 
      this.mtmBtnDevConfig.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.mtmBtnDevConfig.Image = global::GsdmlComposer.Gui.Properties.Resources.page_white_wrench;
      this.mtmBtnDevConfig.Name = "mtmBtnDevConfig";
      this.mtmBtnDevConfig.Size = new System.Drawing.Size(151, 22);
      this.mtmBtnDevConfig.Text = "Device &Configuration";
      this.mtmBtnDevConfig.Click += new System.EventHandler(this.mtmBtnDevConfig_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
      // 
      // mtmBtnMove
      // 
      this.mtmBtnMove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveLeftToolStripMenuItem,
            this.moveRightToolStripMenuItem});
      this.mtmBtnMove.Image = global::GsdmlComposer.Gui.Properties.Resources.chart_organisation;
      this.mtmBtnMove.Name = "mtmBtnMove";
      this.mtmBtnMove.Size = new System.Drawing.Size(151, 22);
      this.mtmBtnMove.Text = "&Move";
      // 
      // moveLeftToolStripMenuItem
      // 
      this.moveLeftToolStripMenuItem.Image = global::GsdmlComposer.Gui.Properties.Resources.arrow_left;
      this.moveLeftToolStripMenuItem.Name = "moveLeftToolStripMenuItem";
      this.moveLeftToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.moveLeftToolStripMenuItem.Text = "Move one position left";
      this.moveLeftToolStripMenuItem.Click += new System.EventHandler(this.moveLeftToolStripMenuItem_Click);
      // 
      // moveRightToolStripMenuItem
      // 
      this.moveRightToolStripMenuItem.Image = global::GsdmlComposer.Gui.Properties.Resources.arrow_right;
      this.moveRightToolStripMenuItem.Name = "moveRightToolStripMenuItem";
      this.moveRightToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.moveRightToolStripMenuItem.Text = "Move one position right";
      this.moveRightToolStripMenuItem.Click += new System.EventHandler(this.moveRightToolStripMenuItem_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 6);
      // 
      // mtsBtnDuplicate
      // 
      this.mtsBtnDuplicate.Image = global::GsdmlComposer.Gui.Properties.Resources.page_copy;
      this.mtsBtnDuplicate.Name = "mtsBtnDuplicate";
      this.mtsBtnDuplicate.Size = new System.Drawing.Size(151, 22);
      this.mtsBtnDuplicate.Text = "&Duplicate";
      this.mtsBtnDuplicate.Click += new System.EventHandler(this.mtsBtnDuplicate_Click);
      // 
      // mtmBtnRemove
      // 
      this.mtmBtnRemove.Image = global::GsdmlComposer.Gui.Properties.Resources.page_delete;
      this.mtmBtnRemove.Name = "mtmBtnRemove";
      this.mtmBtnRemove.Size = new System.Drawing.Size(151, 22);
      this.mtmBtnRemove.Text = "&Remove";
      this.mtmBtnRemove.Click += new System.EventHandler(this.mtmBtnRemove_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 6);
      // 
      // mtmBtnReset
      // 
      this.mtmBtnReset.Image = global::GsdmlComposer.Gui.Properties.Resources.page_edit;
      this.mtmBtnReset.Name = "mtmBtnReset";
      this.mtmBtnReset.Size = new System.Drawing.Size(151, 22);
      this.mtmBtnReset.Text = "Load Reset";
      this.mtmBtnReset.Visible = false;
      this.mtmBtnReset.Click += new System.EventHandler(this.mtmBtnReset_Click);
      // 
      // mtmBtnSetDeviceImage
      // 
      this.mtmBtnSetDeviceImage.Image = global::GsdmlComposer.Gui.Properties.Resources.image;
      this.mtmBtnSetDeviceImage.Name = "mtmBtnSetDeviceImage";
      this.mtmBtnSetDeviceImage.Size = new System.Drawing.Size(151, 22);
      this.mtmBtnSetDeviceImage.Text = "Set Device &Image";
      this.mtmBtnSetDeviceImage.Click += new System.EventHandler(this.mtmBtnSetDeviceImage_Click);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 6);
      this.toolStripMenuItem4.Visible = false;
      // 
      // mtmBtnCustom
      // 
      this.mtmBtnCustom.Image = global::GsdmlComposer.Gui.Properties.Resources.page_white;
      this.mtmBtnCustom.Name = "mtmBtnCustom";
      this.mtmBtnCustom.Size = new System.Drawing.Size(151, 22);
      this.mtmBtnCustom.Text = "Cu&stom Command";
      this.mtmBtnCustom.Visible = false;
      this.mtmBtnCustom.Click += new System.EventHandler(this.mtmBtnCustom_Click);
      // 
      // lblDevName
      // 
      this.lblDevName.AutoEllipsis = true;
      this.lblDevName.ContextMenuStrip = this.ctxMenuDev;
      this.lblDevName.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblDevName.Location = new System.Drawing.Point(0, 0);
      this.lblDevName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 35);
      this.lblDevName.Name = "lblDevName";
      this.lblDevName.Size = new System.Drawing.Size(169, 17);
      this.lblDevName.TabIndex = 1;
      this.lblDevName.Text = "device name";
      this.lblDevName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblDevName.UseCompatibleTextRendering = true;
      this.lblDevName.UseMnemonic = false;
      this.lblDevName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDoubleClick);
      this.lblDevName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDown);
      this.lblDevName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseMove);
      this.lblDevName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseUp);
      // 
      // grpBoxText
      // 
      this.grpBoxText.ContextMenuStrip = this.ctxMenuDev;
      this.grpBoxText.Controls.Add(this.lblDevNr);
      this.grpBoxText.Controls.Add(this.lblDevName);
      this.grpBoxText.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.grpBoxText.Location = new System.Drawing.Point(0, 159);
      this.grpBoxText.Name = "grpBoxText";
      this.grpBoxText.Size = new System.Drawing.Size(169, 36);
      this.grpBoxText.TabIndex = 2;
      this.grpBoxText.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDoubleClick);
      this.grpBoxText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDown);
      this.grpBoxText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseMove);
      this.grpBoxText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseUp);
      // 
      // lblDevNr
      // 
      this.lblDevNr.ContextMenuStrip = this.ctxMenuDev;
      this.lblDevNr.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblDevNr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDevNr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblDevNr.Location = new System.Drawing.Point(0, 17);
      this.lblDevNr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 35);
      this.lblDevNr.Name = "lblDevNr";
      this.lblDevNr.Size = new System.Drawing.Size(169, 17);
      this.lblDevNr.TabIndex = 2;
      this.lblDevNr.Text = "NodeId (IP End Byte)";
      this.lblDevNr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblDevNr.UseCompatibleTextRendering = true;
      this.lblDevNr.UseMnemonic = false;
      this.lblDevNr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDoubleClick);
      this.lblDevNr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDown);
      this.lblDevNr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseMove);
      this.lblDevNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseUp);
      // 
      // picBoxIcon
      // 
      this.picBoxIcon.BackColor = System.Drawing.Color.White;
      this.picBoxIcon.ContextMenuStrip = this.ctxMenuDev;
      this.picBoxIcon.Dock = System.Windows.Forms.DockStyle.Fill;
      this.picBoxIcon.Location = new System.Drawing.Point(0, 0);
      this.picBoxIcon.Name = "picBoxIcon";
      this.picBoxIcon.Size = new System.Drawing.Size(169, 159);
      this.picBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.picBoxIcon.TabIndex = 3;
      this.picBoxIcon.TabStop = false;
      this.picBoxIcon.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxIcon_Paint);
      this.picBoxIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDoubleClick);
      this.picBoxIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDown);
      this.picBoxIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseMove);
      this.picBoxIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseUp);
      // 
      // CanDeviceControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.picBoxIcon);
      this.Controls.Add(this.grpBoxText);
      this.Name = "CanDeviceControl";
      this.Size = new System.Drawing.Size(169, 195);
      this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDoubleClick);
      this.Resize += new System.EventHandler(this.CanDeviceControl_Resize);
      this.ctxMenuDev.ResumeLayout(false);
      this.grpBoxText.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picBoxIcon)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private ContextMenuStrip ctxMenuDev;
    private ToolStripMenuItem mtmBtnDevConfig;
    private ToolStripMenuItem mtmBtnRemove;
    private Label lblDevName;
    private ToolStripMenuItem mtmBtnCustom;
    private Panel grpBoxText;
    private PictureBox picBoxIcon;
    private Label lblDevNr;
    private ToolStripMenuItem mtmBtnMove;
    private ToolStripMenuItem mtsBtnDuplicate;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem mtmBtnReset;
    private ToolStripSeparator toolStripMenuItem3;
    private ToolStripMenuItem mtmBtnSetDeviceImage;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripSeparator toolStripMenuItem4;
    private ToolStripMenuItem moveRightToolStripMenuItem;
    private ToolStripMenuItem moveLeftToolStripMenuItem;

    #region Public Properties

    /// <summary>
    /// Gets / Sets the viewmodel associated with this device control
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public GroupItemViewModel ViewModel
    {
      get { return this.mViewModel; }
      set
      {
        this.mViewModel = value;

        this.UpdateBindings();       
      }
    }
    GroupItemViewModel mViewModel;
    #endregion

    #region Binding handling / Designer mode handling

    private void UpdateBindings()
    {
      if (this.IsRunTime())
      {
        this.lblDevName.DataBindings.Clear();
        this.lblDevNr.DataBindings.Clear();
        this.picBoxIcon.DataBindings.Clear();

        GsdmlComposer.Utilities.Miscellaneous.BindingHelper.AddBinding<string>(this.lblDevName, () => this.lblDevName.Text, this.ViewModel,
        () => this.ViewModel.DeviceName);

        global::GsdmlComposer.Gui.ViewModels.GroupItemViewModel bindingSource = this.ViewModel;
        Expression<Func<string>> nodeIdLabelText = () => this.lblDevNr.Text;
        Expression<Func<byte>> nodeIdProperty = () => this.ViewModel.NodeId;
        GsdmlComposer.Utilities.Miscellaneous.BindingHelper.AddBinding<string, byte>(
          this.lblDevNr, nodeIdLabelText, bindingSource, nodeIdProperty,
          delegate (object sender, ConvertEventArgs e)
          {
            e.Value = "#" + e.Value;
          });

        this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        try
        {
          if (null == this.ViewModel.GroupItem.DeviceImage) { throw new Exception(); }
          this.picBoxIcon.Image = this.ViewModel.GroupItem.DeviceImage;
        }
        catch (Exception)
        {
          var mng = ViewModelManager.GetInstance().DeviceLibraryViewModel.LibraryManager;
          var data = mng.GetImageDataFromGuid(this.ViewModel.GroupItem.EdsGuid);

          try
          {
            if (String.IsNullOrEmpty(data)) { throw new Exception(); }
            this.picBoxIcon.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.Convert.FromBase64String(data)));
            this.ViewModel.GroupItem.DeviceImage = this.picBoxIcon.Image;
          }
          catch (Exception)
          {
            this.picBoxIcon.Image = Resources.slave_default;
            this.ViewModel.GroupItem.DeviceImage = null;
          }
        }

        this.ViewModel_PropertyChanged(null, null);
      }
    }

    void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.ToolTipTitle = this.mViewModel.DeviceName + " (IP #" + this.mViewModel.DeviceConfig.NodeId + ")";
      this.ToolTipText = this.mViewModel.DeviceConfig.DeviceInfo.ProductName;
    }

    bool IsRunTime()
    {
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return false; }
      return !this.DesignMode;
    }
    #endregion

    #region Tooltip handling

    internal String ToolTipTitle
    {
      get { return this.mToolTipTitle; }
      private set { this.mToolTipTitle = value; }
    }
    String mToolTipTitle;

    internal String ToolTipText
    {
      get { return mToolTipText; }
      private set { this.mToolTipText = value; }
    }
    String mToolTipText;
    #endregion
  }
}
