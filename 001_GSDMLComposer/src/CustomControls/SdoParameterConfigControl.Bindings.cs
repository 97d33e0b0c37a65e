using System.Windows.Forms;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.CustomControls
{
    public partial class SdoParameterConfigControl
    {
        /// <summary>
        /// Binds caption, the parameter name and the three values (COB-IDs client/server, node id) of the SDO record.
        /// </summary>
        private void InitializeBindings()
        {
            SdoParameterViewModel vm = _sdoParameterViewModel;
            _groupBox.AddBinding(() => _groupBox.Text, vm, () => vm.ControlCaption);
            _firstLabel.AddBinding(() => _firstLabel.Text, vm, () => vm.ParameterNameCaption);
            _firstTextBox.AddBinding(() => _firstTextBox.Text, vm, () => vm.ParameterName);
            _firstTextBox.ReadOnly = true;

            _secondLabel.AddBinding(() => _secondLabel.Text, vm, () => vm.CobIdClientToServerCaption);
            _secondTextBox.AddBinding(() => _secondTextBox.Text, vm, () => vm.CobIdClientToServer, true, DataSourceUpdateMode.OnValidation);
            _secondTextBox.AddBinding(() => _secondTextBox.ReadOnly, vm, () => vm.IsReadOnlyCobIdClientToServer);
            _secondTextBox.AddBinding(() => _secondTextBox.Enabled, vm, () => vm.HasCobIdClientToServer);

            _thirdLabel.AddBinding(() => _thirdLabel.Text, vm, () => vm.CobIdServerToClientCaption);
            _thirdTextBox.AddBinding(() => _thirdTextBox.Text, vm, () => vm.CobIdServerToClient, true, DataSourceUpdateMode.OnValidation);
            _thirdTextBox.AddBinding(() => _thirdTextBox.ReadOnly, vm, () => vm.IsReadOnlyCobIdServerToClient);
            _thirdTextBox.AddBinding(() => _thirdTextBox.Enabled, vm, () => vm.HasCobIdServerToClient);

            _fourthLabel.AddBinding(() => _fourthLabel.Text, vm, () => vm.AssociatedNodeIdCaption);
            _fourthTextBox.AddBinding(() => _fourthTextBox.Text, vm, () => vm.AssociatedNodeId, true, DataSourceUpdateMode.OnValidation);
            _fourthTextBox.AddBinding(() => _fourthTextBox.ReadOnly, vm, () => vm.IsReadOnlyAssociatedNodeId);
            _fourthTextBox.AddBinding(() => _fourthTextBox.Enabled, vm, () => vm.HasAssociatedNodeId);
        }
    }
}
