using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Application.ViewModelBase;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the object linking matrix: the objects the consumer's receive PDOs map (columns) against the
    /// transmit PDO mappings of the producer and the objects they map (rows).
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
            set { _selectedReceivePdo = value; RaisePropertyChanged(() => SelectedReceivePdo); RaisePropertyChanged(() => ActiceReceivePdoMapping); }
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

        /// <summary>The devices of the network with receive PDOs.</summary>
        public List<GroupItem> AvailableConsumers
        {
            get { return _networkManager.Devices.Where(d => d.PdoConfiguration.RxPdoMapping.Any()).ToList(); }
        }

        /// <summary>The devices of the network with transmit PDOs.</summary>
        public List<GroupItem> AvailableProducers
        {
            get { return _networkManager.Devices.Where(d => d.PdoConfiguration.TxPdoMapping.Any()).ToList(); }
        }

        /// <summary>The objects the receive PDOs of the selected consumer map.</summary>
        public List<IObjectEntity> ReceivePdos
        {
            get { return _selectedConsumer == null ? new List<IObjectEntity>() : _selectedConsumer.PdoConfiguration.RxPdoMapping.SelectMany(m => m.MappedObjects).ToList(); }
        }

        /// <summary>The transmit PDO mappings of the selected producer.</summary>
        public List<PdoMapping> TransmitPdos
        {
            get { return _selectedProducer == null ? new List<PdoMapping>() : _selectedProducer.PdoConfiguration.TxPdoMapping.ToList(); }
        }

        /// <summary>
        /// The receive PDO mapping of the consumer that maps the selected receive object.
        /// </summary>
        public PdoMapping ActiceReceivePdoMapping
        {
            get
            {
                if (_selectedConsumer == null || _selectedReceivePdo == null)
                    return null;
                return _selectedConsumer.PdoConfiguration.RxPdoMapping.FirstOrDefault(m => m.MappedObjects.Contains(_selectedReceivePdo));
            }
        }

        public GroupItem SelectedConsumer
        {
            set { _selectedConsumer = value; RaisePropertyChanged(() => ReceivePdos); RaisePropertyChanged(() => ActiceReceivePdoMapping); }
        }

        public GroupItem SelectedProducer
        {
            set { _selectedProducer = value; RaisePropertyChanged(() => TransmitPdos); }
        }

        /// <summary>
        /// The object of the selected producer that a slot of one of its transmit PDO mappings maps (0xIIIISSLL), or null.
        /// </summary>
        public object GetMappedTpdo(IObjectEntity slot)
        {
            uint value = slot.GetUInt32();
            IObjectEntity mapped = value == 0 ? null : _selectedProducer.DeviceConfig[(ushort)(value >> 16)];
            int subIndex = (int)((value >> 8) & 0xFF);
            if (mapped == null || !mapped.HasSubObjects)
                return subIndex == 0 ? mapped : null;
            return mapped.SubObjects.FirstOrDefault(s => s.SubIndex == subIndex);
        }
    }
}
