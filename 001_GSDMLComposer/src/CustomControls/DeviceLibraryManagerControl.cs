/*
 * Provides a device library editor: a library list on the left and, on the right, a name box and
 * picture box for the selected entry, with add, remove and save buttons. Setting ViewModel passes
 * the view model to the list control and binds SelectedDeviceLibraryEntry one way from it, so
 * selection changes flow in from the model. Each new selection rebinds the name box to the entry's
 * DeviceName and loads its image. Entry images are kept as base64 PNG text: CreateImageData
 * encodes a chosen file, and TryLoadPictureBoxImage decodes it or falls back to a default picture.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using GsdmlComposer.Gui.Properties;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Application.DeviceLibrary;
using Localization = GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.CustomControls
{
    public partial class DeviceLibraryManagerControl : UserControl
    {
        private IContainer components;
        private OpenFileDialog openFileDialog1;
        private PictureBox PictureBoxSlaveImage;
        private TextBox SlaveModelAddResult;
        private Label label5;
        private CanComponentLibrary canComponentLibrary;
        private Button addSlave;
        private Button removeSlaveButton;
        private Label label9;
        private GroupBox groupBox1;
        private SplitContainer splitContainer1;
        private Button saveLibraryButton;
        private GroupBox groupBoxLibrary;
        private Panel buttonPanel;
        /// <summary>
        /// ViewModel must be set before the buttons or the picture box are clicked, because the
        /// handlers use this field directly.
        /// </summary>
        private DeviceLibraryViewModel _viewModel;
        /// <summary>
        /// After a clear this holds DeviceLibraryEntry.Empty rather than null, so the reference
        /// checks in the setter compare against that sentinel.
        /// </summary>
        private DeviceLibraryEntry _selectedDeviceLibraryEntry;
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.PictureBoxSlaveImage = new System.Windows.Forms.PictureBox();
            this.SlaveModelAddResult = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.addSlave = new System.Windows.Forms.Button();
            this.removeSlaveButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxLibrary = new System.Windows.Forms.GroupBox();
            this.canComponentLibrary = new CanComponentLibrary();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.saveLibraryButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSlaveImage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxLibrary.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBoxSlaveImage
            // 
            this.PictureBoxSlaveImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxSlaveImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBoxSlaveImage.Location = new System.Drawing.Point(6, 89);
            this.PictureBoxSlaveImage.Name = "PictureBoxSlaveImage";
            this.PictureBoxSlaveImage.Size = new System.Drawing.Size(200, 200);
            this.PictureBoxSlaveImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxSlaveImage.TabIndex = 20;
            this.PictureBoxSlaveImage.TabStop = false;
            this.PictureBoxSlaveImage.WaitOnLoad = true;
            this.PictureBoxSlaveImage.Click += new System.EventHandler(this.picBox_Click_Event);
            // 
            // SlaveModelAddResult
            // 
            this.SlaveModelAddResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SlaveModelAddResult.Location = new System.Drawing.Point(6, 42);
            this.SlaveModelAddResult.Name = "SlaveModelAddResult";
            this.SlaveModelAddResult.Size = new System.Drawing.Size(603, 20);
            this.SlaveModelAddResult.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Device";
            // 
            // addSlave
            // 
            this.addSlave.AutoSize = true;
            this.addSlave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addSlave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.addSlave.FlatStyle = FlatStyle.Flat;
            this.addSlave.Image = GsdmlComposer.Gui.Properties.Resources.add;
            this.addSlave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addSlave.Location = new System.Drawing.Point(6, 14);
            this.addSlave.Name = "addSlave";
            this.addSlave.Size = new System.Drawing.Size(112, 25);
            this.addSlave.TabIndex = 7;
            this.addSlave.Text = "Add to library";
            this.addSlave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.addSlave.UseVisualStyleBackColor = true;
            this.addSlave.Click += new System.EventHandler(this.button1_Click);
            // 
            // removeSlaveButton
            // 
            this.removeSlaveButton.AutoSize = true;
            this.removeSlaveButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.removeSlaveButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.removeSlaveButton.FlatStyle = FlatStyle.Flat;
            this.removeSlaveButton.Image = GsdmlComposer.Gui.Properties.Resources.delete;
            this.removeSlaveButton.Location = new System.Drawing.Point(212, 89);
            this.removeSlaveButton.Name = "removeSlaveButton";
            this.removeSlaveButton.Size = new System.Drawing.Size(101, 25);
            this.removeSlaveButton.TabIndex = 7;
            this.removeSlaveButton.Text = "Remove";
            this.removeSlaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.removeSlaveButton.UseVisualStyleBackColor = true;
            this.removeSlaveButton.Click += new System.EventHandler(this.removeSlaveButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Image";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.removeSlaveButton);
            this.groupBox1.Controls.Add(this.SlaveModelAddResult);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.PictureBoxSlaveImage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 299);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxLibrary);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonPanel);
            this.splitContainer1.Size = new System.Drawing.Size(795, 355);
            this.splitContainer1.SplitterDistance = 176;
            this.splitContainer1.TabIndex = 24;
            // 
            // groupBoxLibrary
            // 
            this.groupBoxLibrary.Controls.Add(this.canComponentLibrary);
            this.groupBoxLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxLibrary.Location = new System.Drawing.Point(0, 0);
            this.groupBoxLibrary.Name = "groupBoxLibrary";
            this.groupBoxLibrary.Size = new System.Drawing.Size(176, 355);
            this.groupBoxLibrary.TabIndex = 0;
            this.groupBoxLibrary.TabStop = false;
            this.groupBoxLibrary.Text = "Library";
            // 
            // canComponentLibrary
            // 
            this.canComponentLibrary.CausesValidation = false;
            this.canComponentLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canComponentLibrary.Location = new System.Drawing.Point(3, 16);
            this.canComponentLibrary.Name = "canComponentLibrary";
            this.canComponentLibrary.Size = new System.Drawing.Size(170, 336);
            this.canComponentLibrary.TabIndex = 0;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.saveLibraryButton);
            this.buttonPanel.Controls.Add(this.addSlave);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 299);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(615, 56);
            this.buttonPanel.TabIndex = 23;
            // 
            // saveLibraryButton
            // 
            this.saveLibraryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveLibraryButton.AutoSize = true;
            this.saveLibraryButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saveLibraryButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.saveLibraryButton.FlatStyle = FlatStyle.Flat;
            this.saveLibraryButton.Image = GsdmlComposer.Gui.Properties.Resources.tick;
            this.saveLibraryButton.Location = new System.Drawing.Point(548, 14);
            this.saveLibraryButton.Name = "saveLibraryButton";
            this.saveLibraryButton.Size = new System.Drawing.Size(61, 25);
            this.saveLibraryButton.TabIndex = 7;
            this.saveLibraryButton.Text = "Save";
            this.saveLibraryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveLibraryButton.UseVisualStyleBackColor = true;
            this.saveLibraryButton.Click += new System.EventHandler(this.SaveButton_Clicked);
            // 
            // DeviceLibraryManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Name = "DeviceLibraryManagerControl";
            this.Size = new System.Drawing.Size(795, 355);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSlaveImage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxLibrary.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Any failure sets the default picture and returns false, so callers can tell whether the
        /// data is usable. For example, null data makes Convert.FromBase64String throw, giving the
        /// default image and false.
        /// </summary>
        internal static bool TryLoadPictureBoxImage(PictureBox pb, string data)
        {
            try
            {
                pb.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
                return true;
            }
            catch (Exception)
            {
                pb.Image = Resources.slave_default;
                return false;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DeviceLibraryViewModel ViewModel
        {
            get { return this._viewModel; }
            set
            {
                Debug.Assert(value != null);
                Debug.Assert(value != this._viewModel);
                // Release builds skip Debug.Assert, so this guard still stops a null or repeated
                // assignment from adding a second PropertyChanged handler.
                if (value == null || ReferenceEquals(this._viewModel, value))
                {
                    return;
                }

                _viewModel = value;
                this.canComponentLibrary.ViewModel = value;
                this.DataBindings.Clear();
                // DataSourceUpdateMode.Never keeps the control from writing a selection back to
                // the view model. Format turns a null selection into the Empty sentinel before it
                // reaches the setter.
                var Binding = new Binding(nameof(SelectedDeviceLibraryEntry), _viewModel, nameof(SelectedDeviceLibraryEntry))
                {
                    DataSourceUpdateMode = DataSourceUpdateMode.Never,
                    ControlUpdateMode = ControlUpdateMode.OnPropertyChanged,
                    NullValue = null,
                    DataSourceNullValue = null
                };
                Binding.Format += (a, b) => b.Value = b.Value ?? DeviceLibraryEntry.Empty;
                this.DataBindings.Add(Binding);
                // Mono's binding follows only "XxxChanged" events, not INotifyPropertyChanged
                _viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(SelectedDeviceLibraryEntry)) Binding.ReadValue(); };
            }
        }

        private void ClearSlaveDataBindings()
        {
            // Mono keeps a removed binding listening to the text box: it must not write into the former entry
            foreach (Binding binding in this.SlaveModelAddResult.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            this.SlaveModelAddResult.DataBindings.Clear();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DeviceLibraryEntry SelectedDeviceLibraryEntry
        {
            get { return this._selectedDeviceLibraryEntry; }
            set
            {
                // The binding is removed before the text is cleared. Otherwise the live binding
                // would write "" into the former entry's DeviceName.
                if (value == null || ReferenceEquals(value, DeviceLibraryEntry.Empty))
                {
                    this.ClearSlaveDataBindings();
                    this.SlaveModelAddResult.Text = "";
                    TryLoadPictureBoxImage(this.PictureBoxSlaveImage, null);
                    this._selectedDeviceLibraryEntry = DeviceLibraryEntry.Empty;
                }
                else
                {
                    // Reselecting the same entry returns early, so its binding is not rebuilt.
                    if (ReferenceEquals(value, this._selectedDeviceLibraryEntry))
                    {
                        return;
                    }

                    _selectedDeviceLibraryEntry = value;
                    // The old binding goes first so the box is never bound to the former entry and
                    // the new one at once.
                    ClearSlaveDataBindings();
                    AssignSelectedSlaveToUIElements();
                }
            }
        }

        /// <summary>
        /// The entry is read from the view model, which matches the field when the setter runs from
        /// the view model binding. The binding is two way: typing updates DeviceName on each
        /// change, and model changes update the box.
        /// </summary>
        void AssignSelectedSlaveToUIElements()
        {
            //SlaveModelAddResult
            var slaveNameStringBinding = new Binding("Text", 
                this._viewModel.SelectedDeviceLibraryEntry, 
                "DeviceName")
            {
                DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
                ControlUpdateMode = ControlUpdateMode.OnPropertyChanged
            };

            this.SlaveModelAddResult.DataBindings.Add(slaveNameStringBinding);

            TryLoadPictureBoxImage(this.PictureBoxSlaveImage, 
                this._viewModel.SelectedDeviceLibraryEntry.ImageData);
        }

        /// <summary>
        /// Any readable image file is re-encoded as PNG and returned as base64. An empty name or
        /// any load or save failure returns null, which TryLoadPictureBoxImage then shows as the
        /// default picture and reports as false.
        /// </summary>
        internal static string CreateImageData(string imageFileName)
        {
            if (string.IsNullOrEmpty(imageFileName)) return null;

            try
            {
                using (var inputImage = Image.FromFile(imageFileName))
                using (var outputStream = new MemoryStream())
                {
                    inputImage.Save(outputStream, ImageFormat.Png);
                    return Convert.ToBase64String(outputStream.ToArray());
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void removeSlaveButton_Click(object sender, EventArgs e)
        {
            this._viewModel.DeleteSelectedEntry();
        }

        private void picBox_Click_Event(object sender, EventArgs e)
        {
            // With no selected entry, no dialog is opened.
            if (this._viewModel.SelectedDeviceLibraryEntry == null) return;

            this.openFileDialog1.Filter = Localization.Main.fileDialog_Images_Filter;
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Multiselect = false;
            this.openFileDialog1.Title = Localization.Main.fileDialog_SelectDevImage;

            if (this.openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            var imageData = CreateImageData(this.openFileDialog1.FileName);
            // ImageData changes only when the new data decodes. A failed file leaves the entry's
            // old data untouched, although the box then shows the default picture.
            if (TryLoadPictureBoxImage(this.PictureBoxSlaveImage, imageData))
                this._viewModel.SelectedDeviceLibraryEntry.ImageData = imageData;
        }
        private void SaveButton_Clicked(object sender, EventArgs e)
        {
            // Save is called on the view model first, then PropagateChanges, in that order.
            this._viewModel.Save();
            this._viewModel.PropagateChanges();
        }

        private void DeviceLibraryControl_ParentChanged(object sender, EventArgs e)
        {
            this.ParentForm.FormClosed += this.ParentFormOnFormClosed;
        }

        private void ParentFormOnFormClosed(object sender, FormClosedEventArgs formClosedEventArgs)
        {
            // Closing the form runs the same path as the Save button; the null sender and
            // arguments are not used by that handler.
            this.SaveButton_Clicked(null, null);
        }

    }
}
