/*
 * Holds the view models for the devices of one Group in an undo/redo-capable list and exposes them
 * with their count. Add only extends that list, while Remove also takes the device's GroupItem out
 * of the underlying Group.
 */
using System;
using System.Collections.Generic;
using DejaVu.Collections.Generic;
using GsdmlComposer.Application.Project;
using System.Linq;

namespace GsdmlComposer.Gui.ViewModels
{
    public class GroupViewModel
    {
        #region Fields

        private readonly Group group;
        /// <summary>
        /// Add refuses duplicates, so each view model appears at most once here.
        /// </summary>
        private readonly UndoRedoList<GroupItemViewModel> _devicesInGroup;

        #endregion Fields

        #region Constructors

        public GroupViewModel(Group dataModel)
        {
            _devicesInGroup = new UndoRedoList<GroupItemViewModel>();
            group = dataModel;
        }

        #endregion Constructors

        #region Properties

        public Group Group
        {
            get { return group; }
        }

        public int DevicesCount
        {
            get { return _devicesInGroup.Count; }
        }

        public IEnumerable<GroupItemViewModel> Devices
        {
            get { return _devicesInGroup; }
        }

        #endregion Properties
        #region Methods


        public void Add(GroupItemViewModel device)
        {
            if (_devicesInGroup.Contains(device))
                throw new ArgumentException("Device already in the group!");

            _devicesInGroup.Add(device);
        }

        /// <summary>
        /// Throws ArgumentException unless the device is present; the list entry is removed before
        /// the Group model entry.
        /// </summary>
        public void Remove(GroupItemViewModel device)
        {
            if (!_devicesInGroup.Contains(device))
                throw new ArgumentException("Device not in the group!");

            _devicesInGroup.Remove(device);

            group.Remove(device.GroupItem);
        }
        #endregion Methods
    }
}
