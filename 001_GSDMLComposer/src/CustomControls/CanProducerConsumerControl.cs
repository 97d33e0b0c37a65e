using System.ComponentModel;
using System.Windows.Forms;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// Lists the devices of the project (consumers/producers of PDOs) with their node ids.
    /// </summary>
    public class CanProducerConsumerControl : UserControl
    {
        private ListView listView;
        private ViewModelManager _viewModelManager;

        public CanProducerConsumerControl()
        {
            listView = new ListView { Dock = DockStyle.Fill, Name = "listView", View = View.Details, FullRowSelect = true };
            listView.Columns.Add("Node", 60);
            listView.Columns.Add("Device", 250);
            SuspendLayout();
            Controls.Add(listView);
            Name = "CanProducerConsumerControl";
            ResumeLayout(false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViewModelManager ViewModelManager
        {
            get { return _viewModelManager; }
            set
            {
                if (_viewModelManager != null)
                    _viewModelManager.PropertyChanged -= OnViewModelManagerPropertyChanged;
                _viewModelManager = value;
                if (_viewModelManager != null)
                    _viewModelManager.PropertyChanged += OnViewModelManagerPropertyChanged;
                FillList();
            }
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                FillList();
        }

        private void FillList()
        {
            listView.Items.Clear();
            if (_viewModelManager == null || _viewModelManager.CanProducerConsumerViewModel == null)
                return;
            foreach (GroupItemViewModel device in _viewModelManager.CanProducerConsumerViewModel.Devices)
                listView.Items.Add(new ListViewItem(new[] { device.NodeId.ToString(), device.DeviceName }));
        }

        private void OnViewModelManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CanProducerConsumerViewModel")
                FillList();
        }
    }
}
