/*
 * Exposes a MasterSettings model as bindable properties. Each setter writes to the model only when
 * the value actually changes, then raises a change notification and marks the main form's project
 * as changed. The identity strings are not stored in the model: they are read on every get from
 * the parent group's device configuration. The group also answers IsPN2, so a view model built
 * without a parent group fails on those calls.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.Gui.ViewModels
{
    public class MasterSettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// Shared with the caller rather than copied here, so the setters' writes land in the same
        /// MasterSettings instance the caller holds.
        /// </summary>
        private readonly MasterSettings _dataModel;
        /// <summary>
        /// Parent group that supplies the device configuration that GetValue searches and the IsPN2
        /// answer.
        /// </summary>
        private readonly GroupItemViewModel _group;

        public bool IsPN2()
        {
            return _group.IsPN2();
        }

        /// <summary>
        /// Finds the first object whose ObjectIndex equals index. A non-negative subindex then
        /// narrows to the first sub-object with that SubIndex, but only if the object has
        /// sub-objects; otherwise the top-level object's value is used. For example,
        /// GetValue(0x1018, 2) returns sub-object 2 of object 0x1018, and a subindex of -1 skips
        /// the sub-object lookup. A missing object, a missing sub-object or a null ParameterValue
        /// all give an empty string, never null.
        /// </summary>
        private string GetValue(uint index, int subindex)
        {
            var obj = _group.DeviceConfig.AllObjects.FirstOrDefault(a => a.ObjectIndex == index);
            if (obj != null)
            {
                // Without sub-objects the subindex is ignored, so a request for a sub-entry can
                // return the parent object's own value.
                if (subindex >= 0 && obj.HasSubObjects)
                {
                    obj = obj.SubObjects.FirstOrDefault(a => a.SubIndex.HasValue && a.SubIndex.Value == subindex);
                }
                if (obj != null && obj.ParameterValue != null)
                {
                    return obj.ParameterValue;
                }
            }
            return "";
        }

        /// <summary>
        /// Only keeps the two references; the group is first used later, when IsPN2 or one of the
        /// identity properties is read.
        /// </summary>
        public MasterSettingsViewModel(GroupItemViewModel parentModel, MasterSettings dataModel)
        {
            _dataModel = dataModel;
            _group = parentModel;
        }

        #region Properties
        public bool IsMandatory
        {
            get { return _dataModel.SlaveIsMandatory; }
            set
            {
                // Skipping equal values avoids redundant notifications and keeps the project from
                // being flagged as changed when a binding writes back the same value. The other
                // setters below follow the same pattern.
                if (_dataModel.SlaveIsMandatory != value)
                {
                    _dataModel.SlaveIsMandatory = value;
                    RaisePropertyChanged(() => IsMandatory);
                    // Goes through the ViewModelManager singleton, so that manager and its main
                    // form must exist before any setter runs with a new value.
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public ushort BootDelay
        {
            get { return _dataModel.BootDelay; }
            set
            {
                if (_dataModel.BootDelay != value)
                {
                    _dataModel.BootDelay = value;
                    RaisePropertyChanged(() => BootDelay);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public ushort SdoTimeout
        {
            get { return _dataModel.SdoTimeout; }
            set
            {
                if (_dataModel.SdoTimeout != value)
                {
                    _dataModel.SdoTimeout = value;
                    RaisePropertyChanged(() => SdoTimeout);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool VerifyDeviceType
        {
            get { return _dataModel.VerifyDeviceType; }
            set
            {
                if (_dataModel.VerifyDeviceType != value)
                {
                    _dataModel.VerifyDeviceType = value;
                    RaisePropertyChanged(() => VerifyDeviceType);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool VerifyVendorId
        {
            get { return _dataModel.VerifyVendorId; }
            set
            {
                if (_dataModel.VerifyVendorId != value)
                {
                    _dataModel.VerifyVendorId = value;
                    RaisePropertyChanged(() => VerifyVendorId);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool VerifyProdCode
        {
            get { return _dataModel.VerifyProdCode; }
            set
            {
                if (_dataModel.VerifyProdCode != value)
                {
                    _dataModel.VerifyProdCode = value;
                    RaisePropertyChanged(() => VerifyProdCode);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool VerifyRevNo
        {
            get { return _dataModel.VerifyRevNo; }
            set
            {
                if (_dataModel.VerifyRevNo != value)
                {
                    _dataModel.VerifyRevNo = value;
                    RaisePropertyChanged(() => VerifyRevNo);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool VerifySerial
        {
            get { return _dataModel.VerifySerial; }
            set
            {
                if (_dataModel.VerifySerial != value)
                {
                    _dataModel.VerifySerial = value;
                    RaisePropertyChanged(() => VerifySerial);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public string SerialToVerify
        {
            // Always shows eight uppercase hex digits with a 0x prefix, for example 255 becomes
            // "0x000000FF".
            get { return "0x" + _dataModel.SerialToVerify.ToString("X8"); }
            set
            {
                UInt32 serialToVerify;
                // If the text does not parse as a 32-bit unsigned value, the setter does nothing:
                // the model keeps its old serial and no notification is raised. The view is then
                // left showing the rejected text.
                if (EdsValueParser.TryParseUnsignedInteger32(value, out serialToVerify))
                {
                    if (_dataModel.SerialToVerify != serialToVerify)
                    {
                        _dataModel.SerialToVerify = serialToVerify;
                        // Raising the notification makes the view read the getter again, so
                        // accepted input is shown in canonical form, for example "255" would
                        // display as "0x000000FF" if the parser accepts decimal.
                        RaisePropertyChanged(() => SerialToVerify);
                        ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                    }
                }
            }
        }

        public bool AlarmDisabled
        {
            get { return _dataModel.AlarmDisabled; }
            set
            {
                if (_dataModel.AlarmDisabled != value)
                {
                    _dataModel.AlarmDisabled = value;
                    RaisePropertyChanged(() => AlarmDisabled);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool EmcyDisabled
        {
            get { return _dataModel.EmcyDisabled; }
            set
            {
                if (_dataModel.EmcyDisabled != value)
                {
                    _dataModel.EmcyDisabled = value;
                    RaisePropertyChanged(() => EmcyDisabled);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool NodeStateValidationDisabled
        {
            get { return _dataModel.NodeStateValidationDisabled; }
            set
            {
                if (_dataModel.NodeStateValidationDisabled != value)
                {
                    _dataModel.NodeStateValidationDisabled = value;
                    RaisePropertyChanged(() => NodeStateValidationDisabled);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public bool RxPdoValidationDisabled
        {
            get { return _dataModel.RxPdoValidationDisabled; }
            set
            {
                if (_dataModel.RxPdoValidationDisabled != value)
                {
                    _dataModel.RxPdoValidationDisabled = value;
                    RaisePropertyChanged(() => RxPdoValidationDisabled);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        public byte EmergencyReturnTime
        {
            get { return _dataModel.EmergencyReturnTime; }
            set
            {
                if (_dataModel.EmergencyReturnTime != value)
                {
                    _dataModel.EmergencyReturnTime = value;
                    RaisePropertyChanged(() => EmergencyReturnTime);
                    ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
                }
            }
        }

        /// <summary>
        /// The identity properties below are read-only and raise no notifications of their own, so
        /// the view sees configuration changes only when it reads them again.
        /// </summary>
        public string DeviceType
        {
            get
            {
                // The -1 subindex makes GetValue return the top-level object's own value.
                return GetValue(0x1000, -1);
            }
        }

        public string VendorId
        {
            get
            {
                // Object 0x1018 with subindices 1, 2 and 3 feeds VendorId, ProductCode and RevNo.
                return GetValue(0x1018, 1);
            }
        }

        public string ProductCode
        {
            get
            {
                return GetValue(0x1018, 2);
            }
        }

        public string RevNo
        {
            get
            {
                return GetValue(0x1018, 3);
            }
        }
        #endregion
    }
}
