using System.Collections.Generic;
using System.Linq;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.Configuration.PdoMapping;

namespace GsdmlComposer.Gui.ViewModels
{
    /// <summary>
    /// View model of the receive or transmit PDO mappings of a device.
    /// </summary>
    public class PdoMappingViewModel : UndoRedoViewModel
    {
        private readonly List<PdoMapping> _mappings;
        private PdoMapping _selectedPdoMapping;

        private PdoMappingViewModel(string modelName, IEnumerable<PdoMapping> mappings, UndoRedoArea undoRedoArea)
            : base(modelName, undoRedoArea)
        {
            _mappings = mappings.ToList();
            _selectedPdoMapping = _mappings.FirstOrDefault();
        }

        public static PdoMappingViewModel CreateReceivePdoMappingViewModel(PdoConfiguration configuration, UndoRedoArea undoRedoArea)
        {
            return new PdoMappingViewModel("ReceivePdoMappingViewModel", configuration.RxPdoMapping, undoRedoArea);
        }

        public static PdoMappingViewModel CreateTransmitPdoMappingViewModel(PdoConfiguration configuration, UndoRedoArea undoRedoArea)
        {
            return new PdoMappingViewModel("TransmitPdoMappingViewModel", configuration.TxPdoMapping, undoRedoArea);
        }

        public IEnumerable<PdoMapping> PdoMappings
        {
            get { return _mappings; }
        }

        public PdoMapping SelectedPdoMapping
        {
            get { return _selectedPdoMapping; }
            set
            {
                _selectedPdoMapping = value;
                RaisePropertyChanged(() => SelectedPdoMapping);
            }
        }

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            if (e.CommandDoneType != CommandDoneType.Commit)
                RaisePropertyChanged(() => SelectedPdoMapping);
        }
    }
}
