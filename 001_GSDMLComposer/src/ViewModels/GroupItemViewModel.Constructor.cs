using DejaVu;
using GsdmlComposer.Application.Project;

namespace GsdmlComposer.Gui.ViewModels
{
    public partial class GroupItemViewModel
    {
        /// <summary>
        /// Creates the view model of a device of the network and registers it with the group item.
        /// </summary>
        public GroupItemViewModel(SolutionViewModel solutionViewModel, GroupItem groupItem, UndoRedoArea undoRedoArea)
            : base("GroupItemViewModel", undoRedoArea)
        {
            _solutionViewModel = solutionViewModel;
            _groupItem = groupItem;
            _deviceName = new UndoRedo<string>(groupItem.DeviceConfig.Name);
            _nodeId = new UndoRedo<byte>(groupItem.DeviceConfig.NodeId);
            _deviceName.Changed += OnDeviceNameChanged;
            _nodeId.Changed += OnNodeIdChanged;
            groupItem.SetViewModel(this);
        }
    }
}
