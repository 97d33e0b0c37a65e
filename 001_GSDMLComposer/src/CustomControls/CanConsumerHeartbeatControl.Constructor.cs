using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.CustomControls
{
    public partial class CanConsumerHeartbeatControl
    {
        // property names of ConsumerHeartbeat shown in the grid
        private const string NodeId = "NodeId";
        private const string HeartbeatTime = "HeartbeatTime";

        public CanConsumerHeartbeatControl()
        {
            InitializeComponent();
            InitializeDataGridView();
            cNodeIdLabel.Text = Main.DataGridView_ColumnHeader_NodeId;
            cHeartbeatTimeValueLabel.Text = Main.DataGridView_ColumnHeader_HeartbeatTime;
            consumerHeartbeatEnableCheckBox.Text = Main.HeartbeatCons_Control_EnableCheckBox;
        }
    }
}
