/*
 * Shows three child controls stacked in a single-column table and hands each one its part of a
 * PredefinedObjectsViewModel. Setting ViewModel passes the sync, time stamp and emergency sub view
 * models to those children, then binds this control's Enabled to the view model's IsActive.
 */
namespace GsdmlComposer.Gui.CustomControls
{
	using GsdmlComposer.Gui.ViewModels;
	using GsdmlComposer.Utilities.Miscellaneous;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Control for setting predefined objects.
	/// </summary>
	public class CanPredefinedObjectsControl : UserControl
	{
		/// <summary>
		/// Viewmodel backing field.
		/// </summary>
		private PredefinedObjectsViewModel viewModel;

		/// <summary>
		/// IContainer.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Panel containing heading.
		/// </summary>
		private TableLayoutPanel tableLayoutPanelPredefinedObjects;

		/// <summary>
		/// Sync Object control
		/// </summary>
		private CanSynchObjectControl canSynchObjectControl1;

		/// <summary>
		/// Time stamp object control
		/// </summary>
		private CanTimeStampObjectControl canTimeStampObjectControl1;
		
		/// <summary>
		/// Emergency object control
		/// </summary>
		private CanEmergencyObjectControl canEmergencyObjectControl1;

		/// <summary>
		/// Initializes a new instance of the <see cref="CanPredefinedObjectsControl"/> class.
		/// </summary>
		internal CanPredefinedObjectsControl()
		{
			this.components = null;
			this.InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the view model.
		/// </summary>
		/// <value>The view model.</value>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PredefinedObjectsViewModel ViewModel
		{
			get
			{
				return this.viewModel;
			}

			set
			{
				// Assigning the same instance again returns here, so the children keep their view
				// models and the binding is not rebuilt.
				if (this.viewModel == value)
				{
					return;
				}

				this.viewModel = value;
				// A null value is stored, but the children keep their earlier view models and the
				// existing binding stays in place.
				if (value != null)
				{
					this.canSynchObjectControl1.ViewModel = this.ViewModel.SyncParameterViewModel;
					this.canTimeStampObjectControl1.ViewModel = this.ViewModel.TimeStampViewModel;
					this.canEmergencyObjectControl1.ViewModel = this.ViewModel.EmergencyParameterViewModel;

					this.BindControls();
				}
			}
		}

		/// <summary>
		/// Method to bind controls to view model
		/// </summary>
		private void BindControls()
		{
			// Clearing first leaves only one binding on Enabled when the view model is replaced;
			// WinForms throws if two bindings in the collection target the same property.
			this.DataBindings.Clear();

			// The child controls sit inside this control, so this control's Enabled state also
			// applies to them.
			this.AddBinding(() => this.Enabled, this.ViewModel, () => this.ViewModel.IsActive, false, ControlUpdateMode.Never, DataSourceUpdateMode.OnPropertyChanged);
		}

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

			// The base class disposes the child controls held in Controls.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tableLayoutPanelPredefinedObjects = new System.Windows.Forms.TableLayoutPanel();
            this.canSynchObjectControl1 = new GsdmlComposer.Gui.CustomControls.CanSynchObjectControl();
            this.canTimeStampObjectControl1 = new GsdmlComposer.Gui.CustomControls.CanTimeStampObjectControl();
            this.canEmergencyObjectControl1 = new GsdmlComposer.Gui.CustomControls.CanEmergencyObjectControl();
            this.tableLayoutPanelPredefinedObjects.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanelPredefinedObjects.AutoSize = true;
            this.tableLayoutPanelPredefinedObjects.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelPredefinedObjects.ColumnCount = 1;
            this.tableLayoutPanelPredefinedObjects.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPredefinedObjects.Controls.Add(this.canSynchObjectControl1, 0, 0);
            this.tableLayoutPanelPredefinedObjects.Controls.Add(this.canTimeStampObjectControl1, 0, 1);
            this.tableLayoutPanelPredefinedObjects.Controls.Add(this.canEmergencyObjectControl1, 0, 2);
            this.tableLayoutPanelPredefinedObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPredefinedObjects.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPredefinedObjects.Name = "tableLayoutPanel1";
            this.tableLayoutPanelPredefinedObjects.RowCount = 3;
            this.tableLayoutPanelPredefinedObjects.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPredefinedObjects.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPredefinedObjects.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPredefinedObjects.Size = new System.Drawing.Size(437, 312);
            this.tableLayoutPanelPredefinedObjects.TabIndex = 0;
            // 
            // canSynchObjectControl1
            // 
            this.canSynchObjectControl1.AutoSize = true;
            this.canSynchObjectControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.canSynchObjectControl1.Caption = "Sync Object";
            this.canSynchObjectControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canSynchObjectControl1.Location = new System.Drawing.Point(3, 3);
            this.canSynchObjectControl1.Name = "canSynchObjectControl1";
            this.canSynchObjectControl1.Size = new System.Drawing.Size(431, 127);
            this.canSynchObjectControl1.TabIndex = 0;
            // 
            // canTimeStampObjectControl1
            // 
            this.canTimeStampObjectControl1.AutoSize = true;
            this.canTimeStampObjectControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.canTimeStampObjectControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canTimeStampObjectControl1.Location = new System.Drawing.Point(3, 136);
            this.canTimeStampObjectControl1.Name = "canTimeStampObjectControl1";
            this.canTimeStampObjectControl1.Size = new System.Drawing.Size(431, 81);
            this.canTimeStampObjectControl1.TabIndex = 1;
            // 
            // canEmergencyObjectControl1
            // 
            this.canEmergencyObjectControl1.AutoSize = true;
            this.canEmergencyObjectControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.canEmergencyObjectControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canEmergencyObjectControl1.Location = new System.Drawing.Point(3, 223);
            this.canEmergencyObjectControl1.Name = "canEmergencyObjectControl1";
            this.canEmergencyObjectControl1.Size = new System.Drawing.Size(431, 86);
            this.canEmergencyObjectControl1.TabIndex = 2;
            // 
            // CanPredefinedObjectsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanelPredefinedObjects);
            this.Name = "CanPredefinedObjectsControl";
            this.tableLayoutPanelPredefinedObjects.ResumeLayout(false);
            this.tableLayoutPanelPredefinedObjects.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
