using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    ///<summary>
    ///Viewmodel of the identity object (0x1018) control: the four values in decimal and hex.
    ///</summary>
    public class DeviceIdentityRecordViewModel
    {
        private readonly DeviceIdentityRecord _identityRecordModel;

        public DeviceIdentityRecordViewModel(DeviceIdentityRecord dataModel)
        {
            _identityRecordModel = dataModel;
        }

        public string ControlCaption
        {
            get { return string.Format(Main.DeviceIdentityControl_Caption, DeviceIdentityRecord.ObjectIndex); }
        }

        public string VendorIdCaption { get { return Main.DeviceIdentityControl_VendorId_Caption; } }

        public string ProductCodeCaption { get { return Main.DeviceIdentityControl_ProductCode_Caption; } }

        public string RevisionNumberCaption { get { return Main.DeviceIdentityControl_RevisionNumber_Caption; } }

        public string SerialNumberCaption { get { return Main.DeviceIdentityControl_SerialNumber_Caption; } }

        public string VendorId { get { return EdsValueFormatter.IntToString(_identityRecordModel.VendorId); } }

        public string VendorIdHex { get { return EdsValueFormatter.IntToStringHex(_identityRecordModel.VendorId); } }

        public string ProductCode { get { return EdsValueFormatter.IntToString(_identityRecordModel.ProductCode); } }

        public string ProductCodeHex { get { return EdsValueFormatter.IntToStringHex(_identityRecordModel.ProductCode); } }

        public string RevisionNumber { get { return EdsValueFormatter.IntToString(_identityRecordModel.RevisionNumber); } }

        public string RevisionNumberHex { get { return EdsValueFormatter.IntToStringHex(_identityRecordModel.RevisionNumber); } }

        public string SerialNumber { get { return EdsValueFormatter.IntToString(_identityRecordModel.SerialNumber); } }

        public string SerialNumberHex { get { return EdsValueFormatter.IntToStringHex(_identityRecordModel.SerialNumber); } }
    }
}
