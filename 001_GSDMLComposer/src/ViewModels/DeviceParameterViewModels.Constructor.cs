namespace GsdmlComposer.Gui.ViewModels
{
    public partial class DeviceParameterViewModels
    {
        /// <summary>
        /// Creates the parameter view models of a device; they share the device's undo history.
        /// </summary>
        public DeviceParameterViewModels(GroupItemViewModel groupItemViewModel)
            : base("DeviceParameterViewModels", groupItemViewModel.UndoRedoArea)
        {
            _groupItemViewModel = groupItemViewModel;
            _device = groupItemViewModel.DeviceConfig;
        }
    }
}
