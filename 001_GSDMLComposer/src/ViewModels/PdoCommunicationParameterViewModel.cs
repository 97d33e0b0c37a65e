using System.Linq;
using System.Windows.Forms;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the communication parameters (COB-ID, transmission type, inhibit time, event timer, SYNC start)
    /// of the selected receive or transmit PDO of a device.
    /// </summary>
    public class PdoCommunicationParameterViewModel : UndoRedoViewModel
    {
        private const byte SynchronousAcyclic = 0;
        private const byte LastSynchronous = 240;
        private const byte EventDriven = 255;
        private PdoCommunicationParameter _selected;

        public PdoCommunicationParameterViewModel(GroupItemViewModel owner, bool receive)
            : base(receive ? "ReceivePdoCommunicationParameterViewModel" : "TransmitPdoCommunicationParameterViewModel", owner.UndoRedoArea)
        {
            var configuration = owner.PdoConfiguration;
            _selected = (receive
                ? (PdoCommunicationParameter)configuration.ReceivePdoCommunicationParameters.FirstOrDefault()
                : configuration.TransmitPdoCommunicationParameters.FirstOrDefault()) ?? PdoCommunicationParameter.Empty;
        }

        public PdoCommunicationParameter SelectedPdoCommunicationParameter
        {
            get { return _selected; }
            set
            {
                _selected = value ?? PdoCommunicationParameter.Empty;
                RaiseAll();
            }
        }

        public string CommunicationObjectId
        {
            get { return _selected.CommunicationObjectId; }
            set
            {
                if (value == null || value == _selected.CommunicationObjectId)
                    return;
                Change("COB-ID", () => _selected.CommunicationObjectId = value);
            }
        }

        public ushort? EventTimer
        {
            get { return _selected.EventTimer; }
            set
            {
                if (value.HasValue && value != EventTimer)
                    Change("Event timer", () => _selected.EventTimer = value.Value);
            }
        }

        public ushort? InhibitTime
        {
            get { return _selected.InhibitTime; }
            set
            {
                if (value.HasValue && value != InhibitTime)
                    Change("Inhibit time", () => _selected.InhibitTime = value.Value);
            }
        }

        public byte? TransmissionType
        {
            get { return _selected.TransmissionType; }
            set
            {
                if (value.HasValue && value != TransmissionType)
                    Change("Transmission type", () => _selected.TransmissionType = value.Value);
            }
        }

        public byte? SyncStart
        {
            get { return _selected.SyncStart; }
            set
            {
                if (value.HasValue && value != SyncStart)
                    Change("SYNC start", () => _selected.SyncStart = value.Value);
            }
        }

        /// <summary>
        /// Checked while the PDO is transmitted synchronously (transmission type 0..240).
        /// </summary>
        public CheckState UseSyncGroupId
        {
            get { return _selected.HasTransmissionType && _selected.TransmissionType <= LastSynchronous ? CheckState.Checked : CheckState.Unchecked; }
            set
            {
                if (value == UseSyncGroupId || !_selected.HasTransmissionType)
                    return;
                byte type = value == CheckState.Checked ? SynchronousAcyclic : EventDriven;
                Change("Transmission type", () => _selected.TransmissionType = type);
            }
        }

        /// <summary>
        /// Checked while a SYNC start value (not 0) is used.
        /// </summary>
        public CheckState UseSyncStart
        {
            get { return _selected.HasSyncStart && _selected.SyncStart != 0 ? CheckState.Checked : CheckState.Unchecked; }
            set
            {
                if (value == UseSyncStart || !_selected.HasSyncStart)
                    return;
                byte start = value == CheckState.Checked ? (byte)1 : (byte)0;
                Change("SYNC start", () => _selected.SyncStart = start);
            }
        }

        public bool HasCommunicationObjectId { get { return _selected.HasCommunicationObjectId; } }

        public bool HasCommunicationObjectIdAndIsTX { get { return _selected.HasCommunicationObjectId && !_selected.IsRX; } }

        public bool HasEventTimer { get { return _selected.HasEventTimer; } }

        public bool HasInhibitTime { get { return _selected.HasInhibitTime; } }

        public bool HasTransmissionType { get { return _selected.HasTransmissionType; } }

        public bool HasSyncStart { get { return _selected.HasSyncStart; } }

        public bool IsReadOnlyCommunicationObjectId { get { return _selected.IsReadOnlyCommunicationId; } }

        public bool IsReadOnlyEventTimer { get { return _selected.IsReadOnlyEventTimer; } }

        public bool IsReadOnlyInhibitTime { get { return _selected.IsReadOnlyInhibitTime; } }

        public bool IsReadOnlyTransmissionType { get { return _selected.IsReadOnlyTransmissionType; } }

        public bool IsReadOnlySyncStart { get { return _selected.IsReadOnlySyncStart; } }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
                RaiseAll();
        }

        private void Change(string name, System.Action redo)
        {
            PerformUndoRedo(name, redo, this);
            RaiseAll();
            ViewModelManager.GetInstance().MainForm.ProjectChanged = true;
        }

        private void RaiseAll()
        {
            RaisePropertyChanged(() => SelectedPdoCommunicationParameter);
            RaisePropertyChanged(() => CommunicationObjectId);
            RaisePropertyChanged(() => EventTimer);
            RaisePropertyChanged(() => InhibitTime);
            RaisePropertyChanged(() => TransmissionType);
            RaisePropertyChanged(() => SyncStart);
            RaisePropertyChanged(() => UseSyncGroupId);
            RaisePropertyChanged(() => UseSyncStart);
        }
    }
}
