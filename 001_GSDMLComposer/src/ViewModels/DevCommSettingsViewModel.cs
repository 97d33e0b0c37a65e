/*
 * Presents a node's ID and device name for binding by forwarding every read and write to the
 * parent group item, which keeps the state and applies changes through ChangeNodeId and Rename.
 */
using GsdmlComposer.Application.ViewModelBase;

namespace GsdmlComposer.Gui.ViewModels
{
    public class DevCommSettingsViewModel : ViewModelBase
    {

        private readonly GroupItemViewModel _parentModel;

        public DevCommSettingsViewModel(GroupItemViewModel parentModel)
        {
            _parentModel = parentModel;
        }

        public int NodeId
        {
            get { return _parentModel.NodeId; }
            set
            {
               // The int is narrowed to byte, so in the default unchecked context only the low
               // eight bits arrive; for example 257 becomes 1.
               _parentModel.ChangeNodeId((byte)value);
            }
        }

        public string NodeName
        {
            get { return _parentModel.DeviceName; }
            set
            {
                _parentModel.Rename(value);
            }
        }



    }
}
