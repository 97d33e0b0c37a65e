using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using Localization = GsdmlComposer.Utilities.Localization.Main;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.Gui.ViewModels
{
    ///<summary>
    ///Viewmodel of the DeviceType control.
    ///</summary>
    public class DeviceTypeViewModel
    {
        private readonly DeviceTypeEntry _deviceTypeEntryModel;
        private static readonly Dictionary<int, string> _dicDeviceName;

        /// <summary>
        /// Builds the name table once per process from resource keys "DeviceProfileName401" through
        /// "DeviceProfileName499". Numbers whose resource is missing or empty are left out, so a
        /// lookup for them misses.
        /// </summary>
        static DeviceTypeViewModel()
        {
            _dicDeviceName = new Dictionary<int, string>();
            // The upper bound is exclusive, so 499 is the last number probed.
            for (int i = 401; i < 500; i++)
            {
                string name = Localization.ResourceManager.GetString("DeviceProfileName" + i.ToString());
                if (!string.IsNullOrEmpty(name))
                    _dicDeviceName.Add(i, name);
            }
        }

        public DeviceTypeViewModel(DeviceTypeEntry dataModel)
        {
            _deviceTypeEntryModel = dataModel;
        }

        #region Properties

        /// <summary>
        /// The caption of the DeviceType control (group header). 
        /// </summary>
        public string ControlCaption
        {
            get
            {
                // The format argument is the object index of the entry type, the same for every
                // instance.
                return string.Format(Localization.DeviceTypeControl_Caption, DeviceTypeEntry.ObjectIndex);
            }
        }

        /// <summary>
        /// The caption of the device profile number member.
        /// </summary>
        public string DeviceProfileNumberCaption
        {
            get
            {
                return Localization.DeviceTypeControl_DeviceProfileNumber_Caption;
            }
        }

        /// <summary>
        /// The caption of the device profile name member.
        /// </summary>
        public string DeviceProfileNameCaption
        {
            get
            {
                return Localization.DeviceTypeControl_DeviceProfileName_Caption;
            }
        }

        /// <summary>
        /// The caption of the additional information member.
        /// </summary>
        public string AdditionalInformationCaption
        {
            get
            {
                return Localization.DeviceTypeControl_AdditionalInformation_Caption;
            }
        }

        /// <summary>
        /// The device profile name.
        /// </summary>
        public string DeviceProfileName
        {
            get
            {
                string name;
                // A profile number with no table entry yields an empty name instead of an
                // exception.
                if (_dicDeviceName.TryGetValue((int)_deviceTypeEntryModel.DeviceProfileNumber, out name))
                    return name;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// The device profile number.
        /// </summary>
        public string DeviceProfileNumber
        {
            get
            {
                // The number is widened to long because the formatter takes a long.
                return EdsValueFormatter.IntToString((long)_deviceTypeEntryModel.DeviceProfileNumber);
            }
        }

        /// <summary>
        /// The device profile number, additional information.
        /// </summary>
        public string AdditionalInformation
        {
            get
            {
                return EdsValueFormatter.IntToString((long)_deviceTypeEntryModel.AdditionalInformation);
            }
        }

        /// <summary>
        /// The device profile number, additional information as hex value.
        /// </summary>
        public string AdditionalInformationHex
        {
            get
            {
                // Reads the same model field as AdditionalInformation, so the decimal and hex
                // texts always show one value.
                return EdsValueFormatter.IntToStringHex((long)_deviceTypeEntryModel.AdditionalInformation);
            }
        }

        #endregion

    }
}
