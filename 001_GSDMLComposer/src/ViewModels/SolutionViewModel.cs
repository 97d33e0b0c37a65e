using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DejaVu;
using GsdmlComposer.Application.DeviceLibrary;
using GsdmlComposer.Application.Project;
using GsdmlComposer.DeviceConfiguration.CanGuiEntities;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.Gui.DummyForms;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the whole project (network): groups, devices, selection, drag and drop and the undo history.
    /// </summary>
    public class SolutionViewModel : ExtendedViewModelBase
    {
        private readonly NetworkManager _networkManager;
        private readonly List<GroupItemViewModel> _devices = new List<GroupItemViewModel>();
        private Group _selectedGroup;
        private GroupItemViewModel _selectedGroupItemViewModel;
        private object _selectedObject;

        public SolutionViewModel(NetworkManager networkManager)
            : base("SolutionViewModel", new UndoRedoArea("SolutionViewModel"))
        {
            _networkManager = networkManager;
            foreach (GroupItem item in networkManager.Devices.OrderBy(d => d.Index))
                _devices.Add(CreateViewModel(item));
        }

        public event EventHandler<DeviceEventArgs> DeviceAdded;
        public event EventHandler<DeviceEventArgs> DeviceRemoved;

        public MainForm MainForm { get; set; }

        public IEnumerable<Group> Groups
        {
            get { return _networkManager.Groups; }
        }

        public IEnumerable<GroupItemViewModel> Devices
        {
            get { return _devices; }
        }

        public Group SelectedGroup
        {
            get { return _selectedGroup; }
            set
            {
                _selectedGroup = value;
                _selectedGroupItemViewModel = null;
                // the CANopen manager parameters exist once the gateway's device profile is loaded (after the gateway choice)
                Workspace workspace = ViewModelManager.GetInstance().Workspace;
                SelectedObject = workspace.Iso15745ProfileProjectWorkCopy == null ? null : workspace.CanOpenManager;
            }
        }

        public GroupItemViewModel SelectedGroupItemViewModel
        {
            get { return _selectedGroupItemViewModel; }
            set
            {
                _selectedGroupItemViewModel = value;
                if (value != null)
                    SelectedObject = value;
            }
        }

        /// <summary>
        /// The object the property window shows: the CANopen manager parameters or the selected device.
        /// </summary>
        public object SelectedObject
        {
            get { return _selectedObject; }
            private set
            {
                _selectedObject = value;
                RaisePropertyChanged(() => SelectedObject);
            }
        }

        #region Drag and drop

        public Group DropDestinationGroup { get; set; }

        public GroupItemViewModel DropGroupItem { get; set; }

        public DeviceLibraryEntry DropLibraryEntry { get; set; }

        public int DropDestinationIndex { get; set; }

        public bool CanAddDropGroupItem
        {
            get { return DropDestinationGroup != null && DropGroupItem != null; }
        }

        /// <summary>
        /// Adds a device of the dropped library entry at <see cref="DropDestinationIndex"/> (or at the end).
        /// </summary>
        public void AddDropLibraryDevice()
        {
            if (DropLibraryEntry == null || DropDestinationGroup == null)
                return;
            DeviceLibraryManager library = ViewModelManager.GetInstance().DeviceLibraryViewModel.LibraryManager;
            var device = new UndoRedoDevice(new Device(EdsDeviceConfig.CreateFromFile(DropLibraryEntry.EdsFullFilename)));
            device.NodeId = NextFreeNodeId();
            int index = Math.Min(DropDestinationIndex, DropDestinationGroup.Count);
            var item = new GroupItem(device, DropDestinationGroup, DropDestinationGroup.Count, DropLibraryEntry.Guid, library.GetImageDataFromGuid(DropLibraryEntry.Guid));
            PerformUndoRedo("Add device", () =>
            {
                DropDestinationGroup.Add(item);
            });
            GroupItemViewModel viewModel = CreateViewModel(item);
            _devices.Add(viewModel);
            OnDeviceAdded(viewModel);
            MoveTo(viewModel, index);
            MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// Moves the dragged device to <see cref="DropDestinationIndex"/> (or to the end).
        /// </summary>
        public void MoveGroupItem()
        {
            MoveTo(DropGroupItem, DropDestinationIndex);
        }

        // moves the device step by step to the position (or to the end), as far as its neighbours allow
        private void MoveTo(GroupItemViewModel item, int destination)
        {
            destination = Math.Min(destination, item.Group.Count - 1);
            int index = item.Index;
            while (index != destination)
            {
                SelectedGroupItemViewModel = item;
                if (index < destination)
                    MoveDeviceRight();
                else
                    MoveDeviceLeft();
                if (item.Index == index)
                    break;
                index = item.Index;
            }
        }

        #endregion

        public bool IsPN2()
        {
            return ViewModelManager.GetInstance().Workspace.WorkspaceMode == GsdmlComposer.Application.WorkspaceBase.WorkspaceModes.wmProfinetIO_IOLinkDevice;
        }

        /// <summary>
        /// Selects the network root: the property window shows the CANopen manager parameters.
        /// </summary>
        public void ShowNetworkSettings()
        {
            SelectedGroup = Groups.FirstOrDefault();
        }

        public DummyDeviceConfig ShowDeviceConfig(GroupItemViewModel groupItemViewModel)
        {
            return MainForm.CreateDummyDeviceConfig(groupItemViewModel);
        }

        public void RemoveDevice()
        {
            GroupItemViewModel item = SelectedGroupItemViewModel;
            if (item == null)
                return;
            PerformUndoRedo("Remove device", () =>
            {
                Group group = item.Group;
                group.Remove(item.GroupItem);
                foreach (GroupItem other in group.Devices.Where(d => d.Index > item.Index))
                    other.Index--;
            });
            _devices.Remove(item);
            _selectedGroupItemViewModel = null;
            OnDeviceRemoved(item);
            ShowNetworkSettings();
            MainForm.ProjectChanged = true;
        }

        public void CloneDevice()
        {
            GroupItemViewModel source = SelectedGroupItemViewModel;
            if (source == null)
                return;
            var device = new UndoRedoDevice(new Device(new EdsDeviceConfig(source.DeviceConfig)));
            device.NodeId = NextFreeNodeId();
            device.DisplayPos = source.DisplayPos;
            var item = new GroupItem(device, source.Group, source.Group.Count, source.GroupItem.EdsGuid, source.GroupItem.ImageData);
            PerformUndoRedo("Clone device", () =>
            {
                source.Group.Add(item);
            });
            GroupItemViewModel viewModel = CreateViewModel(item);
            _devices.Add(viewModel);
            OnDeviceAdded(viewModel);
            MainForm.ProjectChanged = true;
        }

        public void MoveDeviceLeft()
        {
            SwapWithNeighbour(-1);
        }

        public void MoveDeviceRight()
        {
            SwapWithNeighbour(1);
        }

        public void ChangeNodeId(GroupItemViewModel groupItemViewModel, byte nodeId)
        {
            PerformUndoRedo("Change node id", () => groupItemViewModel.NodeId = nodeId);
        }

        public void RenameGroup(string name)
        {
            Group group = SelectedGroup;
            if (group == null || string.IsNullOrEmpty(name))
                return;
            PerformUndoRedo("Rename group", () => group.Name = name);
            MainForm.ProjectChanged = true;
        }

        public void RenameDevice(string name)
        {
            GroupItemViewModel item = SelectedGroupItemViewModel;
            if (item != null && !string.IsNullOrEmpty(name))
                item.Rename(name);
        }

        /// <summary>
        /// Gives every device the node id of its position (1, 2, ...).
        /// </summary>
        public void ResetNodeIDsByIndex()
        {
            PerformUndoRedo("Reset node ids", () =>
            {
                foreach (GroupItemViewModel item in _devices)
                    item.NodeId = (byte)(item.Index + 1);
            });
            MainForm.ProjectChanged = true;
        }

        /// <summary>
        /// Orders the devices by their node ids.
        /// </summary>
        public void UpdateIndexByNodeIDs()
        {
            PerformUndoRedo("Order by node ids", () =>
            {
                int index = 0;
                foreach (GroupItemViewModel item in _devices.OrderBy(d => d.NodeId).ToList())
                    item.Index = index++;
            });
            RaisePropertyChanged(() => Devices);
            MainForm.ProjectChanged = true;
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType == CommandDoneType.Commit)
                return;
            SyncDevices();
            RaisePropertyChanged(() => Devices);
            RaisePropertyChanged(() => SelectedObject);
        }

        // after undo/redo: the view models follow the devices of the network
        private void SyncDevices()
        {
            IList<GroupItem> items = _networkManager.Devices;
            foreach (GroupItemViewModel removed in _devices.Where(d => !items.Contains(d.GroupItem)).ToList())
            {
                _devices.Remove(removed);
                OnDeviceRemoved(removed);
            }
            foreach (GroupItem added in items.Where(i => _devices.All(d => d.GroupItem != i)).ToList())
            {
                GroupItemViewModel viewModel = added.GetViewModel<GroupItemViewModel>() ?? CreateViewModel(added);
                _devices.Add(viewModel);
                OnDeviceAdded(viewModel);
            }
        }

        private void SwapWithNeighbour(int direction)
        {
            GroupItemViewModel item = SelectedGroupItemViewModel;
            if (item == null)
                return;
            GroupItemViewModel neighbour = _devices.FirstOrDefault(d => d.Group == item.Group && d.Index == item.Index + direction);
            if (neighbour == null)
                return;
            PerformUndoRedo("Move device", () =>
            {
                int index = item.Index;
                item.Index = neighbour.Index;
                neighbour.Index = index;
                PointF position = item.DisplayPos;
                item.DisplayPos = neighbour.DisplayPos;
                neighbour.DisplayPos = position;
            });
            // the network editor redraws its nodes and arrows on this notification
            RaisePropertyChanged(() => SelectedObject);
            RaisePropertyChanged(() => Devices);
            MainForm.ProjectChanged = true;
        }

        private byte NextFreeNodeId()
        {
            byte nodeId = 1;
            while (_devices.Any(d => d.NodeId == nodeId) && nodeId < 127)
                nodeId++;
            return nodeId;
        }

        private GroupItemViewModel CreateViewModel(GroupItem item)
        {
            return new GroupItemViewModel(this, item, UndoRedoArea);
        }

        private void OnDeviceAdded(GroupItemViewModel device)
        {
            DeviceAdded?.Invoke(this, new DeviceEventArgs(device));
        }

        private void OnDeviceRemoved(GroupItemViewModel device)
        {
            DeviceRemoved?.Invoke(this, new DeviceEventArgs(device));
        }
    }
}
