/*
 * Wraps a RichTextBox as a view and passes its Lines through, so callers can replace all of its
 * text as an array of lines.
 */
using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class TextBoxView : View
    {
        readonly RichTextBox _view;

        public TextBoxView(RichTextBox tb)
            : base(tb)
        {
            _view = tb;
        }

        public string[] Lines
        {
            get
            {
                return _view.Lines;
            }
            set
            {
                _view.Lines = value;
            }
        }
    }
}
