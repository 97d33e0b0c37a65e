/*
 * Edits one PDO communication parameter set through WinForms data binding to a view model.
 * Assigning a new ViewModel clears every binding on the tracked controls, then binds the enabled
 * state, the read-only state and the values, in that order. The numeric text boxes go through
 * Format and Parse handlers that turn view-model numbers into text and parse text back into
 * nullable byte, ushort or uint. The COB-ID combo box fills its item list on its first drop-down,
 * taking receive or transmit ranges from the type of the selected parameter. Disposal clears the
 * bindings as well.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Gui.CustomControls.BaseControls;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Miscellaneous;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;

namespace GsdmlComposer.Gui.CustomControls
{
	public class CanPdoCommunicationParameterControl : UserControl
	{
		private IContainer components;

		private GroupBox groupBox1;

		private Label labelEventTimerControl;

		private Label labelInhibitTime;

		private Label labelTransmissionType;

		private Label labelCommunicationObjectId;

		private InputFilterTextBox _eventTimerTextBox;

		private InputFilterTextBox _inhibitTimeTextBox;

		private InputFilterTextBox _transmissionTypeTextBox;

		private ReadOnlyComboBox _communicationObjectIdComboBox;

		private Label labelSynchronizationStart;

		private InputFilterTextBox _syncStartTextBox;

		private ToolTip toolTipPdo;

		private CheckBox _syncGroupIdCheckBox;

		private Label labelTransmissionTypeDescription;

		private CheckBox _syncStartCheckBox;

		private Label labelSynchronizationGroupIdDescription;

		/// <summary>
		/// Every control whose DataBindings are cleared on rebind and on disposal. It includes this
		/// control because its own Enabled property is bound. A newly bound control must be added
		/// here, or its bindings to the previous view model stay in place.
		/// </summary>
		private readonly System.Windows.Forms.Control[] _bindingControls;

		private PdoCommunicationParameterViewModel _viewModel;

		private PdoMappingViewModel _parentViewModel;

		public CanPdoCommunicationParameterControl()
		{
			InitializeComponent();
			OnLoad();
			// Built after InitializeComponent, because until then the control fields are still
			// null.
			_bindingControls = new System.Windows.Forms.Control[]
			{
				_communicationObjectIdComboBox, _syncGroupIdCheckBox, _syncStartCheckBox, _eventTimerTextBox,
				_inhibitTimeTextBox, _transmissionTypeTextBox, _syncStartTextBox, this
			};
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

            // Runs after base.Dispose for both values of disposing, so the bindings are cleared
            // even when the components container is null.
            OnDestroy();
        }

		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            groupBox1 = new System.Windows.Forms.GroupBox();
            labelTransmissionTypeDescription = new System.Windows.Forms.Label();
            _syncGroupIdCheckBox = new System.Windows.Forms.CheckBox();
            labelSynchronizationStart = new System.Windows.Forms.Label();
            labelEventTimerControl = new System.Windows.Forms.Label();
            labelInhibitTime = new System.Windows.Forms.Label();
            labelTransmissionType = new System.Windows.Forms.Label();
            labelCommunicationObjectId = new System.Windows.Forms.Label();
            toolTipPdo = new System.Windows.Forms.ToolTip(components);
            _syncStartCheckBox = new System.Windows.Forms.CheckBox();
            labelSynchronizationGroupIdDescription = new System.Windows.Forms.Label();
            _communicationObjectIdComboBox = new GsdmlComposer.Gui.CustomControls.BaseControls.ReadOnlyComboBox();
            _syncStartTextBox = new GsdmlComposer.Gui.CustomControls.BaseControls.InputFilterTextBox();
            _eventTimerTextBox = new GsdmlComposer.Gui.CustomControls.BaseControls.InputFilterTextBox();
            _inhibitTimeTextBox = new GsdmlComposer.Gui.CustomControls.BaseControls.InputFilterTextBox();
            _transmissionTypeTextBox = new GsdmlComposer.Gui.CustomControls.BaseControls.InputFilterTextBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            groupBox1.Controls.Add(_syncGroupIdCheckBox);
            groupBox1.Controls.Add(_syncStartCheckBox);
            groupBox1.Controls.Add(labelSynchronizationGroupIdDescription);
            groupBox1.Controls.Add(labelTransmissionTypeDescription);
            groupBox1.Controls.Add(_communicationObjectIdComboBox);
            groupBox1.Controls.Add(labelSynchronizationStart);
            groupBox1.Controls.Add(labelEventTimerControl);
            groupBox1.Controls.Add(labelInhibitTime);
            groupBox1.Controls.Add(labelTransmissionType);
            groupBox1.Controls.Add(labelCommunicationObjectId);
            groupBox1.Controls.Add(_syncStartTextBox);
            groupBox1.Controls.Add(_eventTimerTextBox);
            groupBox1.Controls.Add(_inhibitTimeTextBox);
            groupBox1.Controls.Add(_transmissionTypeTextBox);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(182, 263);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Parameter Set";
            labelTransmissionTypeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelTransmissionTypeDescription.Location = new System.Drawing.Point(84, 64);
            labelTransmissionTypeDescription.Name = "labelTransmissionTypeDescription";
            labelTransmissionTypeDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelTransmissionTypeDescription.Size = new System.Drawing.Size(73, 13);
            labelTransmissionTypeDescription.TabIndex = 6;
            labelTransmissionTypeDescription.Text = "Transmission";
            _syncGroupIdCheckBox.AutoSize = true;
            _syncGroupIdCheckBox.Location = new System.Drawing.Point(159, 65);
            _syncGroupIdCheckBox.Name = "_syncGroupIdCheckBox";
            _syncGroupIdCheckBox.Size = new System.Drawing.Size(15, 14);
            _syncGroupIdCheckBox.TabIndex = 2;
            _syncGroupIdCheckBox.UseVisualStyleBackColor = true;
            labelSynchronizationStart.AutoSize = true;
            labelSynchronizationStart.Location = new System.Drawing.Point(6, 214);
            labelSynchronizationStart.Name = "labelSynchronizationStart";
            labelSynchronizationStart.Size = new System.Drawing.Size(62, 13);
            labelSynchronizationStart.TabIndex = 1;
            labelSynchronizationStart.Text = "Sync Start";
            labelEventTimerControl.AutoSize = true;
            labelEventTimerControl.Location = new System.Drawing.Point(6, 172);
            labelEventTimerControl.Name = "labelEventTimerControl";
            labelEventTimerControl.Size = new System.Drawing.Size(67, 13);
            labelEventTimerControl.TabIndex = 1;
            labelEventTimerControl.Text = "Event Timer";
            labelInhibitTime.AutoSize = true;
            labelInhibitTime.Location = new System.Drawing.Point(6, 132);
            labelInhibitTime.Name = "labelInhibitTime";
            labelInhibitTime.Size = new System.Drawing.Size(64, 13);
            labelInhibitTime.TabIndex = 1;
            labelInhibitTime.Text = "Inhibit Time";
            labelTransmissionType.AutoSize = true;
            labelTransmissionType.Location = new System.Drawing.Point(6, 91);
            labelTransmissionType.Name = "labelTransmissionType";
            labelTransmissionType.Size = new System.Drawing.Size(95, 13);
            labelTransmissionType.TabIndex = 1;
            labelTransmissionType.Text = "Transmission Type";
            labelCommunicationObjectId.AutoSize = true;
            labelCommunicationObjectId.Location = new System.Drawing.Point(6, 23);
            labelCommunicationObjectId.Name = "labelCommunicationObjectId";
            labelCommunicationObjectId.Size = new System.Drawing.Size(46, 13);
            labelCommunicationObjectId.TabIndex = 1;
            labelCommunicationObjectId.Text = "COB-ID";
            toolTipPdo.AutoPopDelay = 30000;
            toolTipPdo.InitialDelay = 500;
            toolTipPdo.ReshowDelay = 100;
            _syncStartCheckBox.AutoSize = true;
            _syncStartCheckBox.Location = new System.Drawing.Point(6, 64);
            _syncStartCheckBox.Name = "_syncStartCheckBox";
            _syncStartCheckBox.Size = new System.Drawing.Size(15, 14);
            _syncStartCheckBox.TabIndex = 1;
            _syncStartCheckBox.UseVisualStyleBackColor = true;
            labelSynchronizationGroupIdDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelSynchronizationGroupIdDescription.AutoSize = true;
            labelSynchronizationGroupIdDescription.Location = new System.Drawing.Point(21, 64);
            labelSynchronizationGroupIdDescription.Name = "labelSynchronizationGroupIdDescription";
            labelSynchronizationGroupIdDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelSynchronizationGroupIdDescription.Size = new System.Drawing.Size(47, 13);
            labelSynchronizationGroupIdDescription.TabIndex = 6;
            labelSynchronizationGroupIdDescription.Text = "Sync Id";
            _communicationObjectIdComboBox.Location = new System.Drawing.Point(6, 40);
            _communicationObjectIdComboBox.MaxDropDownItems = 20;
            _communicationObjectIdComboBox.Name = "_communicationObjectIdComboBox";
            _communicationObjectIdComboBox.ReadOnly = false;
            _communicationObjectIdComboBox.Size = new System.Drawing.Size(168, 21);
            _communicationObjectIdComboBox.TabIndex = 0;
            _communicationObjectIdComboBox.DropDown += new System.EventHandler(_communicationObjectIdTextBox_DropDown);
            _syncStartTextBox.Filter = GsdmlComposer.DeviceConfiguration.Enums.InputFilter.UnsignedInt;
            _syncStartTextBox.Location = new System.Drawing.Point(6, 230);
            _syncStartTextBox.Name = "_syncStartTextBox";
            _syncStartTextBox.Size = new System.Drawing.Size(168, 20);
            _syncStartTextBox.TabIndex = 6;
            _eventTimerTextBox.Filter = GsdmlComposer.DeviceConfiguration.Enums.InputFilter.UnsignedInt;
            _eventTimerTextBox.Location = new System.Drawing.Point(6, 188);
            _eventTimerTextBox.Name = "_eventTimerTextBox";
            _eventTimerTextBox.Size = new System.Drawing.Size(168, 20);
            _eventTimerTextBox.TabIndex = 5;
            _inhibitTimeTextBox.Filter = GsdmlComposer.DeviceConfiguration.Enums.InputFilter.UnsignedInt;
            _inhibitTimeTextBox.Location = new System.Drawing.Point(6, 148);
            _inhibitTimeTextBox.Name = "_inhibitTimeTextBox";
            _inhibitTimeTextBox.Size = new System.Drawing.Size(168, 20);
            _inhibitTimeTextBox.TabIndex = 4;
            _transmissionTypeTextBox.Filter = GsdmlComposer.DeviceConfiguration.Enums.InputFilter.UnsignedInt;
            _transmissionTypeTextBox.Location = new System.Drawing.Point(6, 107);
            _transmissionTypeTextBox.Name = "_transmissionTypeTextBox";
            _transmissionTypeTextBox.Size = new System.Drawing.Size(168, 20);
            _transmissionTypeTextBox.TabIndex = 3;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "CanPdoCommunicationParameterControl";
            Size = new System.Drawing.Size(182, 263);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
		}

        private void OnLoad()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.CacheText, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Binds the Text property to the view-model property named by the expression, with
        /// formatting enabled so that Format and Parse fire. Edited text is written back only on
        /// validation, such as when focus leaves the box, while view-model changes refresh the text
        /// at once. T only supplies the property name, and the handlers do not use it.
        /// </summary>
        private static Binding CreateBinding<T>(object dataSource, Expression<Func<T>> propertyExpression)
        {
            var binding = new Binding("Text", dataSource, MemberHelper.Name(propertyExpression), true)
            {
                DataSourceUpdateMode = DataSourceUpdateMode.OnValidation,
                ControlUpdateMode = ControlUpdateMode.OnPropertyChanged
            };
            binding.Format += SemanticFormatter<T>;
            binding.Parse += SemanticParser<T>;
            return binding;
        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PdoMappingViewModel ParentViewModel
		{
			get => _parentViewModel;
            set => _parentViewModel = value;
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PdoCommunicationParameterViewModel ViewModel
		{
		    get 
            {
                return _viewModel;
            }

			set
			{
				// A null assignment keeps the current bindings, and assigning the same instance
				// again does not rebind.
				if (value == null || _viewModel == value) 
                    return;

				_viewModel = value;
			    // Clearing first is needed because WinForms throws when a second binding is added
			    // for a property that is already bound.
			    UnbindAllControls();
			    BindViewModel();
			}
		}

		private void BindViewModel()
		{
			CreateBindingsForVisibleEnabled();
			CreateBindingsForReadOnly();
			CreateBindings();
		}

        private void CreateBindings()
        {
            // Skipped in the designer, where there is no view model to bind to.
            if (!DesignMode)
            {
                _communicationObjectIdComboBox.AddBinding(() => _communicationObjectIdComboBox.Text,
                    ViewModel, () => ViewModel.CommunicationObjectId);

                _eventTimerTextBox.DataBindings.Add(CreateBinding(ViewModel, () => ViewModel.EventTimer));
                _inhibitTimeTextBox.DataBindings.Add(CreateBinding(ViewModel, () => ViewModel.InhibitTime));
                _transmissionTypeTextBox.DataBindings.Add(CreateBinding(ViewModel, () => ViewModel.TransmissionType));
                _syncStartTextBox.DataBindings.Add(CreateBinding(ViewModel, () => ViewModel.SyncStart));

                // Check boxes bind CheckState with formatting disabled and write back on every
                // property change, so a toggle reaches the view model at once instead of waiting
                // for validation.
                _syncGroupIdCheckBox.DataBindings.Add(nameof(CheckBox.CheckState), ViewModel, nameof(PdoCommunicationParameterViewModel.UseSyncGroupId), false, DataSourceUpdateMode.OnPropertyChanged);
                _syncStartCheckBox.DataBindings.Add(nameof(CheckBox.CheckState), ViewModel, nameof(PdoCommunicationParameterViewModel.UseSyncStart), false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        private void CreateBindingsForVisibleEnabled()
		{
			if (!DesignMode)
			{
				_communicationObjectIdComboBox.AddBinding(() => _communicationObjectIdComboBox.Enabled,
                    ViewModel, () => ViewModel.HasCommunicationObjectId);
				_syncGroupIdCheckBox.AddBinding(() => _syncGroupIdCheckBox.Enabled,
                    ViewModel, () => ViewModel.HasCommunicationObjectId);
				// Sync start can only be toggled when the view model reports both a COB-ID and the
				// TX direction, while the sync group id needs only a COB-ID.
				_syncStartCheckBox.AddBinding(() => _syncStartCheckBox.Enabled,
                    ViewModel, () => ViewModel.HasCommunicationObjectIdAndIsTX);
				_eventTimerTextBox.AddBinding(() => _eventTimerTextBox.Enabled,
                    ViewModel, () => ViewModel.HasEventTimer);
				_inhibitTimeTextBox.AddBinding(() => _inhibitTimeTextBox.Enabled, 
                    ViewModel, () => ViewModel.HasInhibitTime);
				_transmissionTypeTextBox.AddBinding(() => _transmissionTypeTextBox.Enabled,
                    ViewModel, () => ViewModel.HasTransmissionType);
				_syncStartTextBox.AddBinding(() => _syncStartTextBox.Enabled, 
                    ViewModel, () => ViewModel.HasSyncStart);
				// ControlUpdateMode.Never stops view-model property changes from being pushed into
				// Enabled, while OnPropertyChanged writes changes of this control's Enabled into
				// IsActive.
				this.AddBinding(() => Enabled, 
                    ViewModel, () => ViewModel.IsActive, true, ControlUpdateMode.Never, DataSourceUpdateMode.OnPropertyChanged);
			}
		}

		private void CreateBindingsForReadOnly()
		{
			if (!DesignMode)
			{
				// Read-only and enabled are bound separately, so a field can be enabled yet still
				// not editable.
				_communicationObjectIdComboBox.AddBinding(() => _communicationObjectIdComboBox.ReadOnly, 
                    ViewModel, () => ViewModel.IsReadOnlyCommunicationObjectId);

				_eventTimerTextBox.AddBinding(() => _eventTimerTextBox.ReadOnly, 
                    ViewModel, () => ViewModel.IsReadOnlyEventTimer);
                
				_inhibitTimeTextBox.AddBinding(() => _inhibitTimeTextBox.ReadOnly, 
                    ViewModel, () => ViewModel.IsReadOnlyInhibitTime);

                _transmissionTypeTextBox.AddBinding(() => _transmissionTypeTextBox.ReadOnly, 
                    ViewModel, () => ViewModel.IsReadOnlyTransmissionType);
				
                _syncStartTextBox.AddBinding(() => _syncStartTextBox.ReadOnly, 
                    ViewModel, () => ViewModel.IsReadOnlySyncStart);
			}
		}

        private void UnbindAllControls()
        {
            foreach (var control in _bindingControls)
            {
                control.DataBindings.Clear();
            }
        }

        private void OnDestroy()
        {
            UnbindAllControls();
        }

        private void _communicationObjectIdTextBox_DropDown(object sender, EventArgs e)
        {
            // The list is built only once, and later drop-downs reuse the existing items even
            // after ViewModel is replaced.
            if (_communicationObjectIdComboBox.Items.Count > 0) return;

            // Items use uppercase hex without padding, so a COB-ID of 0x1a0 is listed as "0x1A0".
            // The not-specified entry always comes first.
            _communicationObjectIdComboBox.Items.Add("0x" + PredefinedCobIds.NotSpecified.ToString("X"));

            // Any parameter that is not a receive parameter lists the transmit COB-ID ranges.
            if (ViewModel.SelectedPdoCommunicationParameter is ReceivePdoCommunicationParameter)
            {
                foreach (var cobIdRange in ObjectIdRanges.ReceivePdoCobIds)
                {
                    foreach (uint cobId in cobIdRange.Items)
                    {
                        _communicationObjectIdComboBox.Items.Add("0x" + cobId.ToString("X"));
                    }
                }
            }
            else
            {
                foreach (var cobIdRange in ObjectIdRanges.TransmitPdoCobIds)
                {
                    foreach (uint cobId in cobIdRange.Items)
                    {
                        _communicationObjectIdComboBox.Items.Add("0x" + cobId.ToString("X"));
                    }
                }
            }
        }

        private static void SemanticFormatter<T>(object sender, ConvertEventArgs cevent)
        {
            // A null value is left as is. Any other value goes through UInt64 into the shared EDS
            // text form, so byte, ushort and uint properties all display the same way.
            if (cevent.Value != null)
                cevent.Value = EdsValueFormatter.IntToString(Convert.ToUInt64(cevent.Value));
        }

        private static void SemanticParser<T>(object sender, ConvertEventArgs cevent)
        {
            var valueText = cevent.Value as string;
            // Cleared first, so that non-string input, a failed parse or an unhandled target type
            // all write null into the nullable view-model property.
            cevent.Value = null;

            if (valueText == null) 
                return;

            // The target type is chosen by the bound property's declared type: byte? uses the byte
            // parser, uint? the 32-bit parser and ushort? the 16-bit parser. Any other type falls
            // through and stays null.
            if (cevent.DesiredType == typeof(byte?))
            {
                byte returnBytValue;
                if (EdsValueParser.TryParseUnsignedByte(valueText, out returnBytValue))
                {
                    cevent.Value = returnBytValue;
                    return;
                }
            }
            else if (cevent.DesiredType == typeof(uint?))
            {
                uint returnUIntValue;
                if (EdsValueParser.TryParseUnsignedInteger32(valueText, out returnUIntValue))
                {
                    cevent.Value = returnUIntValue;
                    return;
                }
            }
            else if (cevent.DesiredType == typeof(ushort?))
            {
                ushort returnUShortValue;
                if (EdsValueParser.TryParseUnsignedInteger16(valueText, out returnUShortValue))
                {
                    // Although this branch has no return, it is the last one, so a successful
                    // parse keeps its value just as in the other branches.
                    cevent.Value = returnUShortValue;
                }
            }
        }
    }
}
