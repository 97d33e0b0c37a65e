/*
 * Renders one device tile (icon, name and node number) and routes mouse input from its child
 * picture box, panel and labels to the control's own mouse events, shifting coordinates by each
 * sender's position. A press in the icon's top-left corner opens the context menu instead, and a
 * small marker is painted there. Most handlers call into the view model, so it must be assigned
 * before the user can interact. Resizing picks one of three font sizes and text heights by width,
 * and hides the text panel below the smallest width.
 */
namespace GsdmlComposer.Gui.CustomControls {
  using System;
  using System.Diagnostics;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Collections.Generic;
  using System.Linq;

  using Gui.ViewModels;
  using Application.DeviceLibrary;
  using Utilities;
  using Utilities.Localization;
  using Properties;


  [DebuggerDisplay("CanDeviceControl for {_viewModel.DeviceName}")]
  public partial class CanDeviceControl : UserControl {

    readonly DragDropHandler mDragDrop;

    public CanDeviceControl() {
      // text sizes by control width (100 px at zoom 100 %); must be set before the first Resize
      this.mLargeWidth = 100; this.mMediumWidth = 70; this.mSmallWidth = 50;
      this.mLargeFontSize = 8.25f; this.mMediumFontSize = 7f; this.mSmallFontSize = 6f;
      // Marker image drawn by picBoxIcon_Paint over the icon's corner.
      this.mContextMenuImage = Resources.context_menu;
      this.InitializeComponent();
    }

    private void OnControlMouseDoubleClick(object sender, MouseEventArgs evt) {
      this.ctxMenuDev.Hide();
      this.ViewModel.ShowDeviceConfigDialog();
    }

    int mSizeStep1, mSizeStep2, mSizeStep3;
    float mLargeFontSize, mMediumFontSize, mSmallFontSize;
    int mLargeWidth, mMediumWidth, mSmallWidth;
    
    /// <summary>
    /// True only for a left press within 30 by 20 pixels of the corner on a picture taller than 40:
    /// a left click at (10, 5) on the default 159 pixel picture qualifies, but the same click on a
    /// 40 pixel picture does not.
    /// </summary>
    private bool IsContextMenuClick(MouseEventArgs evt) {
      return
        evt.X < 30 && evt.Y < 20    // x and y position
        &&
        this.picBoxIcon.ClientSize.Height > 40 // check pic size
        &&
        (int)MouseButtons.Left == (int)evt.Button; // check button
    }

    private void OnControlMouseDown(object sender, MouseEventArgs evt) {

      // Focus and Selected when clicked
      this.ViewModel.Select();

      // context-menu for click on device image
      if ((picBoxIcon == sender) && (IsContextMenuClick(evt))) {
        // The 6/3 offset moves the menu just off the cursor; the point is converted through the
        // user control, which works because picBoxIcon fills it from (0, 0).
        Point p = evt.Location;
        p.X += 6; p.Y += 3;
        this.ctxMenuDev.Show(base.PointToScreen(p));

      } else {
        // Adds the sender's Left/Top so listeners on the control receive one coordinate space; for
        // picBoxIcon a press at (20, 50) is reported as (20, 50).
        Control ctrlSender = sender as Control;
        this.OnMouseDown(new MouseEventArgs(evt.Button, evt.Clicks,
          ctrlSender.Left + evt.X, ctrlSender.Top + evt.Y, evt.Delta));
      }
    }

    private void OnControlMouseUp(object sender, MouseEventArgs evt) {
      // Context-menu presses were not forwarded on MouseDown, so their release is swallowed too
      // and listeners never see an unmatched MouseUp.
      if ((picBoxIcon == sender) && (IsContextMenuClick(evt))) {
        return;
      } else {
        Control ctrlSender = sender as Control;
        this.OnMouseUp(new MouseEventArgs(evt.Button, evt.Clicks,
        ctrlSender.Left + evt.X, ctrlSender.Top + evt.Y, evt.Delta));
      }
    }

    private void OnControlMouseMove(object sender, MouseEventArgs evt) {
      Control ctrlSender = sender as Control;
      this.OnMouseMove(new MouseEventArgs(evt.Button, evt.Clicks,
          ctrlSender.Left + evt.X, ctrlSender.Top + evt.Y, evt.Delta));
    }

    private void mtmBtnRemove_Click(object sender, System.EventArgs e) {
      if (this.IsRunTime()) {
        // No is the default button, so pressing Enter does not delete the device.
        DialogResult result = MessageBox.Show(
          this.ViewModel.DeviceName + " (#" + this.ViewModel.NodeId + ") "
            + Main.questionMessage_DeleteDevice,
            Main.questionMessage_Caption, MessageBoxButtons.YesNo,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

        if (result == DialogResult.Yes) {
          this.ViewModel.Remove();
        }
      }

    }

    private void mtmBtnCustom_Click(object sender, System.EventArgs e) {
      this.ViewModel.LoadDefaults();
    }

    private void mtmBtnReset_Click(object sender, EventArgs e) {

    }

    private void mtmBtnDevConfig_Click(object sender, System.EventArgs e) {
      this.ViewModel.ShowDeviceConfigDialog();
    }

    private void mtsBtnDuplicate_Click(object sender, System.EventArgs e) {

      Cursor.Current = Cursors.WaitCursor;
      // Change events stay suspended while cloning, and the finally block resumes them and resets
      // the cursor even if Clone throws.
      IxnedexLogger.SuspendChangeEvent();
      try {
        this.ViewModel.Clone();

      } finally {
        IxnedexLogger.ResumeChangeEvent();
        Cursor.Current = Cursors.Default;
      }
    }

    private void moveLeftToolStripMenuItem_Click(object sender, System.EventArgs e) {
      this.ViewModel.MoveLeft();
    }

    private void moveRightToolStripMenuItem_Click(object sender, System.EventArgs e) {
      this.ViewModel.MoveRight();
    }

    private void CanDeviceControl_Resize(object sender, EventArgs e) {

      if (this.IsRunTime()) {

        // Width 85 falls into the medium step (7 pt); width 40 matches no branch, so fonts keep
        // their last size and the panel is hidden below.
        if (base.Width >= mLargeWidth) {

          this.lblDevNr.Font =
            new Font(this.lblDevNr.Font.FontFamily, this.mLargeFontSize, FontStyle.Bold);
          this.lblDevName.Font =
            new Font(this.lblDevName.Font.FontFamily, this.mLargeFontSize, FontStyle.Regular);

          this.lblDevNr.Height = (17);
          this.lblDevName.Height = (17);
          this.grpBoxText.Height = (36);

        } else if (base.Width >= mMediumWidth && base.Width < mLargeWidth) {

          this.lblDevNr.Font =
            new Font(this.lblDevNr.Font.FontFamily, mMediumFontSize, FontStyle.Bold);
          this.lblDevName.Font =
            new Font(this.lblDevName.Font.FontFamily, mMediumFontSize, FontStyle.Regular);

          // The +1 -1 terms cancel: lblDevNr takes the font height, lblDevName one pixel more, and
          // the panel their sum plus two.
          this.lblDevNr.Height = this.lblDevNr.Font.Height + 1 - 1;
          this.lblDevName.Height = this.lblDevName.Font.Height + 1 + 1 - 1;
          this.grpBoxText.Height = this.lblDevNr.Height + this.lblDevName.Height + 2 + 1 - 1;

        } else if (base.Width >= mSmallWidth && base.Width < mMediumWidth) {

          this.lblDevNr.Font =
            new Font(this.lblDevNr.Font.FontFamily, mSmallFontSize, FontStyle.Bold);
          this.lblDevName.Font =
            new Font(this.lblDevName.Font.FontFamily, mSmallFontSize, FontStyle.Regular);

          this.lblDevNr.Height = this.lblDevNr.Font.Height;
          this.lblDevName.Height = this.lblDevName.Font.Height + 1 + 1;
          this.grpBoxText.Height = this.lblDevNr.Height + this.lblDevName.Height + 2 + 2;
        }

        this.grpBoxText.Visible = (base.Width >= mSmallWidth);
      }
    }

    private void mtmBtnSetDeviceImage_Click(object sender, EventArgs e) {
      using (OpenFileDialog ofdlg = new OpenFileDialog()) {

        ofdlg.Filter = Main.fileDialog_Images_Filter;
        ofdlg.Title = Main.fileDialog_SelectDevImage;

        if (ofdlg.ShowDialog() != DialogResult.OK) { return; }

        // create image data out of chosen image, 
        var data = DeviceLibraryManagerControl.CreateImageData(ofdlg.FileName);

        // When loading fails the stored image is cleared rather than left stale; the project is
        // marked changed in both cases.
        if (DeviceLibraryManagerControl.TryLoadPictureBoxImage(this.picBoxIcon, data)) {
          this.ViewModel.GroupItem.DeviceImage = this.picBoxIcon.Image;
        } else {
          this.ViewModel.GroupItem.DeviceImage = null;
        }

        // refresh changes
        ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
      }
    }

    Image mContextMenuImage;

    private void picBoxIcon_Paint(object sender, PaintEventArgs e) {

      int controlHeight = base.Height;

      if (controlHeight > 40) {
        Graphics gfx = e.Graphics;
        // The marker is drawn into a 12 by 9 box at (1, 1) on controls under 90 pixels tall,
        // otherwise at (5, 3); controls 40 pixels or shorter show none.
        Rectangle rectSrc = controlHeight < 90 ? new Rectangle(1, 1, 12, 9) : new Rectangle(5, 3, 12, 9);
        gfx.DrawImage(this.mContextMenuImage, rectSrc);
      }
    }

  }
}
