/*
 * Shows four labelled text-box rows inside a group box, laid out by the designer part, and ties
 * them to an SdoParameterViewModel. Assigning ViewModel removes every data binding in the control
 * tree, stores the new model and then calls InitializeBindings, so one control instance can be
 * pointed at another parameter.
 */
#region Imports

using GsdmlComposer.Gui.ViewModels;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Miscellaneous;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Windows.Forms;

#endregion Imports

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// This control is used to edit sdo parameter.
    /// </summary>
    public partial class SdoParameterConfigControl : UserControl
    {

        #region Public Properties

        /// <summary>
        /// Sets the ViewModel associated with this control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SdoParameterViewModel ViewModel
        {
            private get { return _sdoParameterViewModel; }
            set
            {
                // A null assignment is ignored, so the previous model and its bindings stay in
                // place.
                if (value == null) return;

                // Clearing before the swap keeps bindings to the old model from staying attached
                // next to the new ones.
                BindingHelper.DeepClearDatabindings(this);
                _sdoParameterViewModel = value;

                
                // Runs after the field is stored, because the getter returns that field.
                InitializeBindings();
                
            }
        }

        SdoParameterViewModel _sdoParameterViewModel;
        #endregion Public Properties


        #region Constructors

        internal SdoParameterConfigControl()
        {
            _components = null;
            InitializeComponent();
        }

        #endregion Constructors

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // _components is set to null in the constructor, so this branch runs only if another
            // member assigns it.
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

    } // class
} // namespace
