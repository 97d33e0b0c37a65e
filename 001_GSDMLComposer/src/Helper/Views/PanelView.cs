/*
 * Lets a panel's caption come from a delegate read on each access, falling back to the stored
 * caption when no delegate was given.
 */
using System;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    public partial class PanelView : View
    {
        readonly Func<string> _caption;

        public PanelView(Control control, Func<string> caption)
            : this(control)
        {
            _caption = caption;
        }

        public override string Caption
        {
            get
            {
                return _caption != null ? _caption() : base.Caption;
            }
            // Setting still writes the stored caption, which the getter ignores while a delegate
            // is present.
            protected set
            {
                base.Caption = value;
            }
        }
    }
}
