using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls.BaseControls;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// EMCY object (0x1014, 0x1015): produce flag, COB-ID and inhibit time.
    /// </summary>
    public class CanEmergencyObjectControl : UserControl
    {
        private readonly GroupBox _groupBox;
        private readonly CheckBox _generateCheckBox;
        private readonly Label _cobIdLabel;
        private readonly TextBox _cobIdTextBox;
        private readonly SliderControl _inhibitTimeSlider;
        private EmergencyParameterViewModel _viewModel;

        public CanEmergencyObjectControl()
        {
            _groupBox = new GroupBox { Dock = DockStyle.Fill, Name = "_groupBox", AutoSize = true };
            _generateCheckBox = new CheckBox { AutoSize = true, Name = "_generateCheckBox" };
            _cobIdLabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Name = "_cobIdLabel" };
            _cobIdTextBox = new TextBox { Width = 100, Name = "_cobIdTextBox" };
            _inhibitTimeSlider = new SliderControl { Dock = DockStyle.Fill, Name = "_inhibitTimeSlider" };
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, AutoSize = true };
            table.Controls.Add(_generateCheckBox, 0, 0);
            table.SetColumnSpan(_generateCheckBox, 2);
            table.Controls.Add(_cobIdLabel, 0, 1);
            table.Controls.Add(_cobIdTextBox, 1, 1);
            table.Controls.Add(_inhibitTimeSlider, 0, 2);
            table.SetColumnSpan(_inhibitTimeSlider, 2);
            _groupBox.Controls.Add(table);
            SuspendLayout();
            Controls.Add(_groupBox);
            Name = "CanEmergencyObjectControl";
            Size = new Size(400, 150);
            ResumeLayout(false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EmergencyParameterViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (ReferenceEquals(_viewModel, value))
                    return;
                _viewModel = value;
                DataBindings.Clear();
                _groupBox.DataBindings.Clear();
                _generateCheckBox.DataBindings.Clear();
                _cobIdTextBox.DataBindings.Clear();
                _inhibitTimeSlider.ViewModel = value;
                if (value == null)
                    return;
                _groupBox.Text = value.ControlCaption;
                _generateCheckBox.Text = value.GenerateEmergencyMessageCaption;
                _cobIdLabel.Text = value.EmergencyMessageCobIdCaption;
                _generateCheckBox.DataBindings.Add("Checked", value, "IsValid", false, DataSourceUpdateMode.OnPropertyChanged);
                _cobIdTextBox.DataBindings.Add("Text", value, "CobId", false, DataSourceUpdateMode.OnValidation);
                _cobIdTextBox.DataBindings.Add("ReadOnly", value, "IsCobIdReadOnly", false, DataSourceUpdateMode.Never);
                DataBindings.Add("Enabled", value, "HasEmergency", false, DataSourceUpdateMode.Never);
            }
        }
    }
}
