using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.Interfaces;
using GsdmlComposer.Gui.ViewModels;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Document window with the configuration pages of one device (identity, SDO, predefined objects,
    /// heartbeat, PDO communication, modules, master settings): a tree of pages on the left, the page on the right.
    /// A page is built when it is first selected.
    /// </summary>
    public class DummyDeviceConfig : DockContent, IUndoRedoAble
    {
        private readonly System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Panel pagePanel;
        private readonly TreeView treeView;
        private readonly TreeNavigationViewModel _navigation;
        private readonly Dictionary<TreeNode, Func<Control>> _pageFactories = new Dictionary<TreeNode, Func<Control>>();
        private GroupItemViewModel _groupItemViewModel;

        internal DummyDeviceConfig()
        {
            pagePanel = new Panel { Dock = DockStyle.Fill, Name = "pagePanel" };
            treeView = new TreeView { Dock = DockStyle.Left, Width = 180, Name = "treeView", HideSelection = false };
            treeView.AfterSelect += (s, e) => FillPage(e.Node);
            _navigation = new TreeNavigationViewModel(pagePanel, components);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(700, 450);
            Controls.Add(pagePanel);
            Controls.Add(treeView);
            Name = "DummyDeviceConfig";
            ShowHint = DockState.Document;
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }

        public GroupItemViewModel GroupItemViewModel
        {
            get { return _groupItemViewModel; }
            set
            {
                _groupItemViewModel = value;
                treeView.Nodes.Clear();
                _pageFactories.Clear();
                if (value == null)
                    return;
                TabText = Text = value.TreeNodeText;
                DeviceParameterViewModels parameters = value.DeviceParameterViewModels;
                AddPage("Identity", () => new CanDeviceIdentityControl { ViewModel = value.DeviceInformationViewModel.DeviceIdentityRecordViewModel });
                AddPage("Master settings", () => new PropertyGrid { SelectedObject = parameters.MasterSettingsViewModel, ToolbarVisible = false });
                AddPage("Predefined objects", () => new CanPredefinedObjectsControl { ViewModel = parameters.PredefinedObjectsViewModel });
                AddPage("Heartbeat", () => new CanConsumerHeartbeatControl { ViewModel = parameters.MonitoringViewModel.ConsumerHeartbeatViewModel });
                AddPage("SDO", CreateSdoPage);
                AddPage("RPDO communication", () => new CanPdoCommunicationParameterControl
                {
                    ParentViewModel = parameters.ReceivePdoViewModel,
                    ViewModel = parameters.ReceivePdoCommunicationParameterViewModel
                });
                AddPage("TPDO communication", () => new CanPdoCommunicationParameterControl
                {
                    ParentViewModel = parameters.TransmitPdoViewModel,
                    ViewModel = parameters.TransmitPdoCommunicationParameterViewModel
                });
                AddPage("Modules", () => new CanConnectedModules { ViewModel = parameters.ModuleConfigurationViewModel });
                treeView.SelectedNode = treeView.Nodes[0];
            }
        }

        public DejaVu.UndoRedoArea UndoRedoArea
        {
            get { return _groupItemViewModel == null ? null : _groupItemViewModel.UndoRedoArea; }
        }

        /// <summary>
        /// Hands pending edits of the pages on to the device.
        /// </summary>
        internal void InitiateDataValdidationUpdate()
        {
            ValidateChildren();
        }

        private Control CreateSdoPage()
        {
            var panel = new FlowLayoutPanel { AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            SdoConfigurationViewModel sdo = _groupItemViewModel.DeviceParameterViewModels.SdoConfigurationViewModel;
            foreach (SdoParameterViewModel record in sdo.ServerSdoParameterViewModels)
                panel.Controls.Add(new SdoParameterConfigControl { ViewModel = record });
            foreach (SdoParameterViewModel record in sdo.ClientSdoParameterViewModels)
                panel.Controls.Add(new SdoParameterConfigControl { ViewModel = record });
            return panel;
        }

        private void AddPage(string caption, Func<Control> factory)
        {
            var node = new TreeNode(caption);
            _pageFactories.Add(node, factory);
            treeView.Nodes.Add(node);
        }

        private void FillPage(TreeNode node)
        {
            Func<Control> factory;
            if (node != null && _pageFactories.TryGetValue(node, out factory))
            {
                _pageFactories.Remove(node);
                Control control = factory();
                control.Dock = DockStyle.Fill;
                _navigation.AddView(node, control);
            }
            _navigation.SelectedNode = node;
        }
    }
}
