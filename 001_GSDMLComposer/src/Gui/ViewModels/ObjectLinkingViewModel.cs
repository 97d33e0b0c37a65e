using System.Windows.Forms;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the object linking matrix: receive PDO entries of the consumer (columns) against the
    /// transmit PDO mappings of the producer (rows).
    /// </summary>
    public class ObjectLinkingViewModel : ViewModelBase
    {
        private readonly NetworkManager _networkManager;
        private IObjectEntity _selectedReceivePdo;
        private IObjectEntity _selectedTransmitPdoEntry;
        private PdoMapping _selectedTransmitPdoMapping;
        private GroupItem _selectedConsumer;
        private GroupItem _selectedProducer;
        private int _gridHeight = 20;
        private int _gridWidth = 20;
        private Padding _gridMargin = new Padding(0, 0, 5, 5);

        public ObjectLinkingViewModel(NetworkManager networkManager)
        {
            _networkManager = networkManager;
        }

        public int GridHeight
        {
            get { return _gridHeight; }
            set { _gridHeight = value; RaisePropertyChanged(() => GridHeight); }
        }

        public int GridWidth
        {
            get { return _gridWidth; }
            set { _gridWidth = value; RaisePropertyChanged(() => GridWidth); }
        }

        public Padding GridMargin
        {
            get { return _gridMargin; }
            set { _gridMargin = value; RaisePropertyChanged(() => GridMargin); }
        }

        public IObjectEntity SelectedReceivePdo
        {
            get { return _selectedReceivePdo; }
            set { _selectedReceivePdo = value; RaisePropertyChanged(() => SelectedReceivePdo); }
        }

        public IObjectEntity SelectedTransmitPdoEntry
        {
            get { return _selectedTransmitPdoEntry; }
            set { _selectedTransmitPdoEntry = value; RaisePropertyChanged(() => SelectedTransmitPdoEntry); }
        }

        public PdoMapping SelectedTransmitPdoMapping
        {
            get { return _selectedTransmitPdoMapping; }
            set { _selectedTransmitPdoMapping = value; RaisePropertyChanged(() => SelectedTransmitPdoMapping); }
        }

        /// <summary>
        /// The receive PDO mapping of the consumer the selected receive entry belongs to.
        /// </summary>
        public PdoMapping ActiceReceivePdoMapping
        {
            get
            {
                if (_selectedConsumer == null || _selectedReceivePdo == null)
                    return null;
                foreach (PdoMapping mapping in _selectedConsumer.PdoConfiguration.RxPdoMapping)
                    foreach (IObjectEntity slot in mapping.Slots)
                        if (ReferenceEquals(slot, _selectedReceivePdo))
                            return mapping;
                return null;
            }
        }

        public GroupItem SelectedConsumer
        {
            set { _selectedConsumer = value; RaisePropertyChanged(() => ActiceReceivePdoMapping); }
        }

        public GroupItem SelectedProducer
        {
            set { _selectedProducer = value; RaisePropertyChanged(() => SelectedTransmitPdoMapping); }
        }

        /// <summary>
        /// The transmit PDO mapping of the selected producer that carries the object of the given receive slot, or null.
        /// </summary>
        public object GetMappedTpdo(IObjectEntity slot)
        {
            if (_selectedProducer == null || slot == null)
                return null;
            foreach (PdoMapping mapping in _selectedProducer.PdoConfiguration.TxPdoMapping)
                foreach (IObjectEntity transmitSlot in mapping.Slots)
                    if (transmitSlot != null && transmitSlot.ObjectIndex == slot.ObjectIndex && transmitSlot.SubIndex == slot.SubIndex)
                        return mapping;
            return null;
        }
    }
}
