using System;
using GsdmlComposer.Gui.ViewModels;

namespace GsdmlComposer.Gui.Helper
{
    /// <summary>
    /// Message source for the MessageCenter
    /// Every class which can display messages in the message center have
    /// to derive from this class
    /// </summary>
    public abstract class MessageSource
    {
        /// <summary>
        /// Instantiate a new object of class MessageSource
        /// </summary>
        /// <param name="name">The name which is shown as link text in the message center</param>
        protected MessageSource(String name)
        {
            Name = name;
        }

        /// <summary>Get or set the name of the message source</summary>
        public String Name
        {
            protected set; get;
        }

        /// <summary>Method which handles display of the source
        /// e.g. show a dialog box</summary>
        public abstract void Show();
    }

    /// <summary>
    /// A MessageSource which handles messages from GroupItemViewModel objects
    /// </summary>
    public class GroupItemViewModelMessageSource : MessageSource
    {
        private readonly GroupItemViewModel _groupItemViewModel;

        /// <summary>
        /// Instantiate a new object of class GroupItemViewModelMessageSource
        /// </summary>
        /// <param name="name">The name of the message source</param>
        /// <param name="groupItemViewModel">The device the messages belong to</param>
        public GroupItemViewModelMessageSource(String name, GroupItemViewModel groupItemViewModel) : base(name)
        {
            _groupItemViewModel = groupItemViewModel;
        }

        /// <summary>
        /// Show the message source, in this case show the DeviceConfigurationDialog
        /// associated with the GroupItemViewModel
        /// </summary>
        public override void Show()
        {
            _groupItemViewModel.ShowDeviceConfigDialog();
        }
    }

    /// <summary>
    /// MessageSource which handles messages from the DeviceLibraryEntry classes
    /// </summary>
    public class DeviceLibraryEntryMessageSource : MessageSource
    {
        /// <summary>
        /// Instantiate a new object of class DeviceLibraryEntryMessageSource
        /// </summary>
        /// <param name="name">The name of the message source</param>
        public DeviceLibraryEntryMessageSource(String name) : base(name)
        {
        }

        public override void Show()
        {
            throw new NotSupportedException();
        }
    }
}
