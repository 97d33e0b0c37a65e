/*
 * Shows one sync parameter set as a group box holding a checkbox, a caption label, a read-only
 * text box and two slider controls, and ties them to a `SyncParameterViewModel`. The constructor
 * sets up the tooltips. Assigning `ViewModel` removes every data binding under the control. A
 * non-null model is then bound again through `ManualBindings`, and its two slider sub-models are
 * passed on by `UpdateSliderModels`.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Miscellaneous;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.CustomControls
{
    public partial class CanSynchObjectControl : UserControl
    {
        private SyncParameterViewModel model;

        internal CanSynchObjectControl()
        {
            InitializeComponent();
            toolTip.SetToolTip(chk_GenerateSync, Main.Tooltip_SyncEmcy_GeneratesSync);
            toolTip.SetToolTip(lbl_SyncObj, Main.Tooltip_SyncEmcy_SyncCOBID);
            toolTip.SetToolTip(tb_SyncCobId, Main.Tooltip_SyncEmcy_SyncCOBID);
            sl_CommCyclePeriod.Tooltip = Main.Tooltip_SyncEmcy_CyclePeriod;
            sl_SyncWindowLen.Tooltip = Main.Tooltip_SyncEmcy_WindowLen;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public SyncParameterViewModel ViewModel
        {
            get => model;
            set
            {
                // Skipping an unchanged model avoids rebinding. Clearing before `ManualBindings`
                // matters: WinForms throws if a second binding is added to the same control
                // property. A null value just leaves the control unbound.
                if (ViewModel == value) return;
                model = value;
                BindingHelper.DeepClearDatabindings(this);

                if (value != null)
                {
                    ManualBindings();
                    UpdateSliderModels();
                }
            }
        }

        internal string Caption
        {
            get => grp_Caption.Text;
            set
            {
                if (Caption == value) return;
                grp_Caption.Text = value;
            }
        }

        /// <summary>
        /// Enabled states are read once here, not bound, so a later change to the `Has*` flags is
        /// not shown until the model is reassigned. The COB-ID box is always disabled, so it only
        /// displays the value.
        /// </summary>
        private void UpdateSliderModels()
        {
            sl_CommCyclePeriod.ViewModel = ViewModel.CommunicationCyclePeriodViewModel;
            sl_CommCyclePeriod.Enabled = ViewModel.HasCommunicationCyclePeriod;

            sl_SyncWindowLen.ViewModel = ViewModel.SynchronousWindowLengthViewModel;
            sl_SyncWindowLen.Enabled = ViewModel.HasSyncWindowLength;

            tb_SyncCobId.Enabled = false;
            chk_GenerateSync.Enabled = ViewModel.HasCommunicationCyclePeriod;
        }

        private void ManualBindings()
        {
            // Skipped at design time.
            if(DesignMode) return;

            BindingHelper.AddBinding((IBindableComponent)this, () => Enabled, ViewModel, () => ViewModel.HasSyncParameter);
            BindingHelper.AddBinding((IBindableComponent)grp_Caption, () => grp_Caption.Text, ViewModel, () => ViewModel.ControlCaption);
            BindingHelper.AddBinding((IBindableComponent)tb_SyncCobId, () => tb_SyncCobId.Text, ViewModel, () => ViewModel.CobId);
            // Pushes each toggle to the view model immediately. The other bindings use the
            // helper's default modes.
            BindingHelper.AddBinding((IBindableComponent)chk_GenerateSync, () => chk_GenerateSync.Checked, ViewModel, () => ViewModel.GenerateSyncMessage, true, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.OnPropertyChanged);
            BindingHelper.AddBinding((IBindableComponent)chk_GenerateSync, () => chk_GenerateSync.Text, ViewModel, () => ViewModel.GenerateSyncMessageCaption);
            BindingHelper.AddBinding((IBindableComponent)lbl_SyncObj, () => lbl_SyncObj.Text, ViewModel, () => ViewModel.SyncMessageCobIdCaption);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Also disposes the tooltip, which was created with `components` as its container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
