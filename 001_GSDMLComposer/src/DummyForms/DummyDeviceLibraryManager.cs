using System.Windows.Forms;
using GsdmlComposer.Gui.CustomControls;
using GsdmlComposer.Gui.ViewModels;
using WeifenLuo.WinFormsUI.Docking;

namespace GsdmlComposer.Gui.DummyForms
{
    /// <summary>
    /// Document window hosting the device library manager (EDS import, device images).
    /// </summary>
    public class DummyDeviceLibraryManager : DockContent
    {
        private DeviceLibraryManagerControl deviceLibraryManagerControl;

        internal DummyDeviceLibraryManager()
        {
            deviceLibraryManagerControl = new DeviceLibraryManagerControl { Dock = DockStyle.Fill, Name = "deviceLibraryManagerControl" };
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(deviceLibraryManagerControl);
            Name = "DummyDeviceLibraryManager";
            ShowHint = DockState.Document;
            ResumeLayout(false);
        }

        public DeviceLibraryViewModel ViewModel
        {
            get { return deviceLibraryManagerControl.ViewModel; }
            set { deviceLibraryManagerControl.ViewModel = value; }
        }
    }
}
