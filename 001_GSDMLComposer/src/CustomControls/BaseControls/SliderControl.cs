using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    /// <summary>
    /// A value row: header, track bar, text box and footer, bound to a <see cref="SliderControlViewModelBase"/>.
    /// </summary>
    public class SliderControl : UserControl
    {
        private readonly Label _header;
        private readonly TrackBar _trackBar;
        private readonly TextBox _textBox;
        private readonly Label _footer;
        private readonly ToolTip _toolTip;
        private SliderControlViewModelBase _viewModel;

        public SliderControl()
        {
            _header = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Name = "_header" };
            _trackBar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None, Name = "_trackBar" };
            _textBox = new TextBox { Width = 70, Anchor = AnchorStyles.Left, Name = "_textBox" };
            _footer = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Name = "_footer" };
            _toolTip = new ToolTip();
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1, AutoSize = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.Controls.Add(_header, 0, 0);
            table.Controls.Add(_trackBar, 1, 0);
            table.Controls.Add(_textBox, 2, 0);
            table.Controls.Add(_footer, 3, 0);
            SuspendLayout();
            Controls.Add(table);
            Name = "SliderControl";
            Size = new Size(400, 45);
            ResumeLayout(false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SliderControlViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (ReferenceEquals(_viewModel, value))
                    return;
                _trackBar.DataBindings.Clear();
                _textBox.DataBindings.Clear();
                _viewModel = value;
                if (_viewModel == null)
                    return;
                _header.Text = _viewModel.RowHeader;
                _footer.Text = _viewModel.RowFooter;
                _trackBar.Minimum = _viewModel.Mininmum;
                _trackBar.Maximum = System.Math.Max(_viewModel.Mininmum, _viewModel.Maximum);
                _trackBar.TickFrequency = System.Math.Max(1, _viewModel.TickFrequency);
                _trackBar.LargeChange = System.Math.Max(1, _viewModel.LargeChange);
                _trackBar.DataBindings.Add("Value", _viewModel, "Value", false, DataSourceUpdateMode.OnPropertyChanged);
                _textBox.DataBindings.Add("Text", _viewModel, "TextValue", false, DataSourceUpdateMode.OnValidation);
            }
        }

        public string Tooltip
        {
            set
            {
                _toolTip.SetToolTip(_header, value);
                _toolTip.SetToolTip(_trackBar, value);
                _toolTip.SetToolTip(_textBox, value);
            }
        }
    }
}
