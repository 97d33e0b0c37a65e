/*
 * Base view over one WinForms control. Show enables, shows, resumes layout and focuses the
 * control, then reads its bindings; Hide reverses these steps.
 */
using System.Windows.Forms;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class View : IView
    {
        #region Constructor
        public View(Control control)
        {
            Control = control;
        }
        #endregion
        
        #region Properties

        public virtual string Caption { get; protected set; }

        #endregion

        #region Public members

        public virtual void Show()
        {
            Control.Enabled = true;
            Control.Show();
            Control.ResumeLayout();
            Control.Focus();

            // Bindings are read last, once the control and its children are visible and enabled.
            BindingHelper.DeepReadBindings(Control);
        }

        public virtual void Hide()
        {
            // Layout is suspended before hiding and is only resumed by the next Show.
            Control.SuspendLayout();
            Control.Hide();
            Control.Enabled = false;
        }
        #endregion

        #region IView Members

        public Control Control { get; private set; }

        #endregion

    }
}
