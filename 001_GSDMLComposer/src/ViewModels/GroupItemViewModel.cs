using System.Drawing;
using System.Linq;
using GsdmlComposer.Application.Project;
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.DummyForms;
using GsdmlComposer.Gui.Helper.Views;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;
using System.Linq.Expressions;
using DejaVu;
using System.Diagnostics;

namespace GsdmlComposer.Gui.ViewModels
{
    [DebuggerDisplay("{DeviceName}, Index: {Index}, NodeId: {NodeId}, EditorPosition: {EditorPosition}")]
    public partial class GroupItemViewModel : ExtendedViewModelBase
    {
        private readonly UndoRedo<string> _deviceName;
        private readonly UndoRedo<byte> _nodeId;
        private readonly SolutionViewModel _solutionViewModel;
        private DummyDeviceConfig _deviceConfig;
        private DeviceInformationViewModel _deviceInfoView;
        private DeviceParameterViewModels _deviceParameter;
        private CanDeviceControl _deviceControl;
        private GroupItem _groupItem;
        private int _destinationIndex;
        private object _tag;

        public bool IsPN2()
        {
            return _solutionViewModel.IsPN2();
        }

        public CanDeviceControl DeviceControl
        {
            get => _deviceControl;
            set => _deviceControl = value;
        }

        public PdoConfiguration PdoConfiguration
        {
            get { return GroupItem.PdoConfiguration; }
        }

        public DeviceParameterViewModels DeviceParameterViewModels
        {
            get { return _deviceParameter ?? (_deviceParameter = new DeviceParameterViewModels(this)); }
        }

        public DeviceInformationViewModel DeviceInformationViewModel
        {
            get { return _deviceInfoView ?? (_deviceInfoView = new DeviceInformationViewModel(DeviceConfig, this)); }
        }

        public GroupItem GroupItem
        {
            get => _groupItem;
            private set => _groupItem = value;
        }

        public IDevice DeviceConfig
        {
            get { return GroupItem.DeviceConfig; }
        }

        /// <summary>
        /// Used whilte moving with right click in devicelist.
        /// Contains the Devices desired new position countet from 1
        /// </summary>
        public int DestinationIndex
        {
            private get => _destinationIndex;
            set => _destinationIndex = value;
        }

        public string DeviceName
        {
            get { return DeviceConfig.Name; }
            set
            {
                if (value == DeviceName)
                    return;
                DeviceConfig.Name = value;
                _deviceName.Value = value;
            }
        }

        public byte NodeId
        {
            get { return DeviceConfig.NodeId; }
            set
            {
                if (DeviceConfig.NodeId == value)
                    return;
                DeviceConfig.NodeId = value;
                _nodeId.Value = value;
            }
        }

        public int Index
        {
            get { return GroupItem.Index; }
            set { GroupItem.Index = value; }
        }

        public GsdmlComposer.Application.Project.Group Group
        {
            get { return GroupItem.Group; }
            set { GroupItem.Group = value; }
        }

        /// <summary>
        /// TreeNodeText gets the Text for the treenode this device is placed at.
        /// It is bound to the view to prevent the View from populating its own text (dependencies)
        /// </summary>
        public string TreeNodeText
        {
            get { return string.Format("{0}, ({1})", DeviceName, NodeId); }
        }

        /// <summary>
        /// Removes the device from the Canopen Project
        /// It does NOT perform an UndoRedo action but simply forwards it to the solution view model!
        /// </summary>
        public void Remove()
        {
            _solutionViewModel.SelectedGroupItemViewModel = this;

            if (_deviceConfig != null && ReferenceEquals(this, _deviceConfig.GroupItemViewModel))
                _deviceConfig.Close();
            _solutionViewModel.RemoveDevice();
        }

        /// <summary>
        /// Clones the items device.
        /// </summary>
        public void Clone()
        {
            _solutionViewModel.SelectedGroupItemViewModel = this;
            _solutionViewModel.CloneDevice();
        }

        /// <summary>
        /// Moves the device on a table so that its order is changed in the description file
        /// It does NOT perform an UndoRedo action but simply forwards it to the solution view model!
        /// </summary>
        public void MoveLeft()
        {
            _solutionViewModel.SelectedGroupItemViewModel = this;
            _solutionViewModel.MoveDeviceLeft();
        }

        /// <summary>
        /// Moves the device from current to destination. Used from right-click menu in device list
        /// Destination is counted from 1 ( As displayed in right-click menu)
        /// </summary>
        public void MoveToIndex()
        {
            while (canIMove())
            {
                if (GroupItem.Index < _destinationIndex - 1)
                    MoveRight();
                else if (GroupItem.Index > _destinationIndex - 1)
                    MoveLeft();
            }
        }

        private bool canIMove()
        {
            return _destinationIndex <= GroupItem.Group.Count
                && _destinationIndex > 0
                && _destinationIndex - 1 != GroupItem.Index;
        }

        /// <summary>
        /// Moves the device on a table so that its order is changed in the description file
        /// It does NOT perform an UndoRedo action but simply forwards it to the solution view model!
        /// </summary>
        public void MoveRight()
        {
            _solutionViewModel.SelectedGroupItemViewModel = this;
            _solutionViewModel.MoveDeviceRight();
        }

        /// <summary>
        /// Performs an undo redo action to change the name of the device.
        /// </summary>
        /// <param name="name">The name.</param>
        public void Rename(string name)
        {
            _solutionViewModel.PerformUndoRedo("Change device name", () => DeviceName = name);
            ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// Changes the node id of the device via the solution view model.
        /// </summary>
        /// <param name="id">The node id.</param>
        public void ChangeNodeId(byte id)
        {
            _solutionViewModel.ChangeNodeId(this, id);
            ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// Loads the default values for each parameter entity of this group item device.
        /// </summary>
        public void LoadDefaults()
        {
            using (UndoRedoArea.Start("Load default values"))
            {
                CanConfigurator.SetParameterValueToDefault(DeviceConfig);
                UndoRedoArea.Commit();
            }
        }

        public void ShowDeviceConfigDialog()
        {
            if (_deviceConfig == null || _deviceConfig.IsDisposed)
                _deviceConfig = _solutionViewModel.ShowDeviceConfig(this);
            else
            {
                _deviceConfig.Show();
            }
        }

        public void Select()
        {
            _solutionViewModel.SelectedGroupItemViewModel = this;
        }

        public override bool IsAvailable
        {
            get { return _solutionViewModel.Devices.Contains(this); }
        }

        public bool CheckConfigurationState()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            var checker = new EntityValueChecker(DeviceConfig);
            bool found = false;
            foreach (var entity in DeviceConfig.AllObjects.FlatView().Where(a =>
                                                                            {
                                                                                checker.Entity = a;
                                                                                return a.ObjectType == ObjectTypes.Parameter &&
                                                                                       !checker.IsValidValue;
                                                                            }))
            {
                found = true;

                IxnedexLogger.AddWarning(string.Format(Main.Logger_Warn_Attrib_OutOfRange,
                                                   entity.ParameterName,
                                                   entity.ParameterValue), entity);
            }

            stopwatch.Stop();
            IxnedexLogger.AddVerbose(string.Format("Performing incorrect Parameter Check took: {0} ms", stopwatch.ElapsedMilliseconds));

            return found;
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
                RaisePropertyChanged(() => NodeId);
        }

        public object Tag
        {
            get => _tag;
            set => _tag = value;
        }

        public PointF DisplayPos
        {
            get => DeviceConfig.DisplayPos;
            set => DeviceConfig.DisplayPos = value;
        }

        private void OnDeviceNameChanged(object sender, MemberChangedEventArgs e)
        {
            RaisePropertyChanged(() => DeviceName);
            RaisePropertyChanged(() => TreeNodeText);
        }

        private void OnNodeIdChanged(object sender, MemberChangedEventArgs e)
        {
            RaisePropertyChanged(() => NodeId);
            RaisePropertyChanged(() => TreeNodeText);
        }
    }
}
