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
    /// heartbeat, PDO communication, modules, master settings). A page is built when it is first shown.
    /// </summary>
    public class DummyDeviceConfig : DockContent, IUndoRedoAble
    {
        private readonly TabControl tabControl;
        private readonly Dictionary<TabPage, Func<Control>> _pageFactories = new Dictionary<TabPage, Func<Control>>();
        private GroupItemViewModel _groupItemViewModel;

        internal DummyDeviceConfig()
        {
            tabControl = new TabControl { Dock = DockStyle.Fill, Name = "tabControl" };
            tabControl.SelectedIndexChanged += (s, e) => FillPage(tabControl.SelectedTab);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 450);
            Controls.Add(tabControl);
            Name = "DummyDeviceConfig";
            ShowHint = DockState.Document;
            ResumeLayout(false);
        }

        public GroupItemViewModel GroupItemViewModel
        {
            get { return _groupItemViewModel; }
            set
            {
                _groupItemViewModel = value;
                tabControl.TabPages.Clear();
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
                FillPage(tabControl.SelectedTab);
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
            var page = new TabPage(caption) { AutoScroll = true };
            _pageFactories.Add(page, factory);
            tabControl.TabPages.Add(page);
        }

        private void FillPage(TabPage page)
        {
            Func<Control> factory;
            if (page == null || !_pageFactories.TryGetValue(page, out factory))
                return;
            _pageFactories.Remove(page);
            Control control = factory();
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
        }
    }
}
