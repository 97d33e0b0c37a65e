using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Util;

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
            get { return string.Format("Identity (0x{0:X4})", DeviceIdentityRecord.ObjectIndex); }
        }

        public string VendorIdCaption { get { return "Vendor ID"; } }

        public string ProductCodeCaption { get { return "Product code"; } }

        public string RevisionNumberCaption { get { return "Revision number"; } }

        public string SerialNumberCaption { get { return "Serial number"; } }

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
