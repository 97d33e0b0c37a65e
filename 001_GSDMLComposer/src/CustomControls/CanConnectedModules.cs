/*
 * Shows a ModuleConfigurationViewModel as two module lists: supported modules in the left column
 * (lbConnectedModules, with pgConnected below) and connected modules in the right column
 * (lbSupportedModules, with pgSupported below). Setting ViewModel rebuilds all bindings. Captions,
 * list contents, selections and button Enabled states then flow one way from the view model into
 * the control. List selection changes and Add/Remove clicks flow back only through event handlers
 * that set view-model properties or call its methods. A selection therefore travels from the list,
 * through the handler and the view model, and back via a binding that fills the matching property
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GsdmlComposer.Gui.Helper;
using GsdmlComposer.Gui.Properties;
using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.CustomControls
{
    public partial class CanConnectedModules : UserControl, ICanConnectedModulesView
    {
        /// <summary>
        /// Held only after a non-null assignment; the handlers below dereference it without a null
        /// check.
        /// </summary>
        private ModuleConfigurationViewModel mViewModel;
        /// <summary>
        /// Last selection pushed from the view model; shown in pgConnected as wrapped modules.
        /// </summary>
        private ModuleConfigurationViewModel.ConnectedModuleEntry[] mSelectedSupportedModules;
        private ModuleConfigurationViewModel.ConnectedModuleEntry[] mSelectedConnectedModules;

        internal CanConnectedModules()
        {
            InitializeComponent();
        }
        
        public ModuleConfigurationViewModel ViewModel
        {
            get
            {
                return mViewModel;
            }
            set
            {
                // Null and the already attached instance are both ignored, so bindings are rebuilt
                // only when a different view model arrives.
                if (value == null)
                    return;

                if (mViewModel == value)
                    return;

                mViewModel = value;
                AttachViewModel();
            }
        }

        private void AttachViewModel()
        {
            if (ViewModel != null)
            {
                // Clears earlier bindings first, so switching view models does not leave the old
                // one still feeding this control.
                BindingHelper.DeepClearDatabindings(this);
                BindingHelper.AddBinding(this, () => ConnectedModulesCaption, ViewModel, () => ViewModel.ConnectedModulesCaption);
                BindingHelper.AddBinding(this, () => SupportedModulesCaption, ViewModel, () => ViewModel.SupportedModulesCaption);

                // DataSourceUpdateMode.Never keeps the lists read-only toward the view model;
                // changes go back only through the handlers.
                BindingHelper.AddBinding(this, () => SupportedModules, ViewModel, () => ViewModel.SupportedModules, true, DataSourceUpdateMode.Never);
                BindingHelper.AddBinding(this, () => ConnectedModules, ViewModel, () => ViewModel.ConnectedModules, true, DataSourceUpdateMode.Never);


                // Removing before adding keeps exactly one subscription when AttachViewModel runs
                // again for a later view model.
                lbSupportedModules.SelectedIndexChanged -= SelectedAvailableModulesChanged;
                lbSupportedModules.SelectedIndexChanged += SelectedAvailableModulesChanged;
                lbConnectedModules.SelectedIndexChanged -= SelectedSupportedModulesChanged;
                lbConnectedModules.SelectedIndexChanged += SelectedSupportedModulesChanged;

                BindingHelper.AddBinding(bAddModule, () => bAddModule.Enabled, ViewModel, () => ViewModel.CanAdd);
                bAddModule.Click -= AddModulesOnClick;
                bAddModule.Click += AddModulesOnClick;

                BindingHelper.AddBinding(bRemoveModule, () => bRemoveModule.Enabled, ViewModel, () => ViewModel.CanRemove);
                bRemoveModule.Click -= RemoveModulesOnClick;
                bRemoveModule.Click += RemoveModulesOnClick;

                // OnPropertyChanged refreshes the grids whenever the view model raises a change,
                // including after a handler has just set the same property.
                BindingHelper.AddBinding(this, () => SelectedSupportedModules, ViewModel, () => ViewModel.SelectedSupportedModules, true, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.Never);
                BindingHelper.AddBinding(this, () => SelectedConnectedModules, ViewModel, () => ViewModel.ToRemove, true, ControlUpdateMode.OnPropertyChanged, DataSourceUpdateMode.Never);
            }
        }
    
        public String ConnectedModulesCaption
        {
            get { return lConnected.Text; }
              set { lConnected.Text = value; }
        }

        public String SupportedModulesCaption
        {
            get { return lSupported.Text; }
            set { lSupported.Text = value; }
        }

        public IList<ModuleConfigurationViewModel.ConnectedModuleEntry> SupportedModules
        {
            get { return lbConnectedModules.Items.GetObjects<ModuleConfigurationViewModel.ConnectedModuleEntry>().ToList(); }
            set
            {
                // Rebinding is skipped when the same entries arrive in the same order, which keeps
                // the current selection and scroll position.
                if (lbConnectedModules.Items.GetObjects<ModuleConfigurationViewModel.ConnectedModuleEntry>().SequenceEqual(value))
                    return;

                lbConnectedModules.BeginUpdate();
                // Binds to an array copy of the incoming list.
                lbConnectedModules.DataSource = value.ToArray();

                lbConnectedModules.EndUpdate();
            }
        }

        public IList<ModuleConfigurationViewModel.ConnectedModuleEntry> ConnectedModules
        {
            get { return lbSupportedModules.Items.GetObjects<ModuleConfigurationViewModel.ConnectedModuleEntry>().ToList(); }
            set
            {
                if (lbSupportedModules.Items.GetObjects<ModuleConfigurationViewModel.ConnectedModuleEntry>().SequenceEqual(value)) 
                    return;

                lbSupportedModules.BeginUpdate();
                // The selected index is kept across rebinding and clamped to the new last item.
                // For example, prev 4 with 3 new items selects 2. An empty list gives -1, meaning
                // no selection.
                var prev = lbSupportedModules.SelectedIndex;
                lbSupportedModules.DataSource = value;

                lbSupportedModules.SelectedIndex = (prev >= value.Count) ? value.Count - 1 : prev;
                lbSupportedModules.EndUpdate();
            }
        }

        public ModuleConfigurationViewModel.ConnectedModuleEntry[] SelectedSupportedModules 
        {
            get { return mSelectedSupportedModules; }
            set
            {
                mSelectedSupportedModules = value;
                // Each entry's Module is wrapped in a ModuleWrapper for display. Null clears the
                // grid with an empty array.
                pgConnected.SelectedObjects = value != null 
                    ? value.Select(a => new ModuleWrapper(a.Module)).ToArray() 
                    : new object[] { };
            }
        }
        
        public ModuleConfigurationViewModel.ConnectedModuleEntry[] SelectedConnectedModules
        {
            get { return mSelectedConnectedModules; }
            set
            {
                mSelectedConnectedModules = value;
                pgSupported.SelectedObjects = value != null 
                    ? value.Select(a => new ModuleWrapper(a.Module)).ToArray() 
                    : new object[] { };
            }
        }

        private void SelectedAvailableModulesChanged(object sender, EventArgs e)
        {
            // Selection in the right-hand list becomes ToRemove; the binding on ToRemove then
            // returns it into SelectedConnectedModules and pgSupported.
            ViewModel.ToRemove = lbSupportedModules.SelectedItems.GetObjects<ModuleConfigurationViewModel.ConnectedModuleEntry>().ToArray();
        }

        private void SelectedSupportedModulesChanged(object sender, EventArgs e)
        {
            // Selection in the left-hand list becomes SelectedSupportedModules, which the binding
            // sends back into pgConnected.
            ViewModel.SelectedSupportedModules = lbConnectedModules.SelectedItems.GetObjects<ModuleConfigurationViewModel.ConnectedModuleEntry>().ToArray();
        }

        private void AddModulesOnClick(object sender, EventArgs e)
        {
            // Passes no arguments; AddModule works from state already held by the view model.
            ViewModel.AddModule();
        }

        private void RemoveModulesOnClick(object sender, EventArgs e)
        {
            ViewModel.RemoveModule();
        }
    }
}
