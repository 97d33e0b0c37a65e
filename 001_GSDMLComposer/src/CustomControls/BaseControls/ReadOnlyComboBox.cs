/*
 * Combo box that is enabled only when Enabled is true and ReadOnly is false; either setter
 * recomputes the base control's state.
 */
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    public class ReadOnlyComboBox: ComboBox
    {
        private bool enabled = true;

        private bool readOnly;

        /// <summary>
        /// This hides the base property rather than overriding it, so setting Enabled through a
        /// ComboBox or Control reference bypasses ReadOnly.
        /// </summary>
        public new bool Enabled
        {
            get { return enabled; }
            set { enabled = value; SetEnabled(); }
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; SetEnabled(); } }

        private void SetEnabled()
        {
            base.Enabled = enabled && !readOnly;
        }
    }
}
