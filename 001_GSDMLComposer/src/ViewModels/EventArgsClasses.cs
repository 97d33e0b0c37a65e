using System;
using GsdmlComposer.Application.Project;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// Helper class to enable events that also transport arguments.
    /// </summary>
    public class GroupEventArgs : EventArgs
    {
        /// <summary>
        /// Placeholder for transported Group.
        /// </summary>
        public readonly Group Group;

        /// <summary>
        /// Constructor that assigns the transported Group to the 
        /// helper class.
        /// </summary>
        /// <param name="group"></param>
        public GroupEventArgs(Group group)
        {
            // The field is readonly, so handlers always see the group passed here, null included.
            this.Group = group;
        }
    }

    /// <summary>
    /// Helper class to enable events that also transport arguments.
    /// </summary>
    public class DeviceEventArgs : EventArgs
    {
        /// <summary>
        /// Placeholder for transported GroupItemViewModel.
        /// </summary>
        public readonly GroupItemViewModel Device;

        /// <summary>
        /// Constructor that assigns the transported GroupItemViewModel to the 
        /// helper class.
        /// </summary>
        /// <param name="device"></param>
        public DeviceEventArgs(GroupItemViewModel device)
        {
            // Set once here; handlers cannot replace the device, though a null argument is kept as
            // given.
            this.Device = device;
        }
    }
}
