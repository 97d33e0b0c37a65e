/*
 * Fills a text box view with the lines of an IComments fetched on each Show, then shows it through
 * the adapter base.
 */
using System;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class CommentsView : ViewAdapterBase
    {
        readonly TextBoxView _baseView;
        readonly Func<IComments> _comments;

        public CommentsView(TextBoxView baseView, Func<IComments> comments, Func<string> caption)
            : base(baseView, caption)
        {
            _baseView = baseView;
            _comments = comments;
        }

        public override void Show()
        {
            var c = _comments();
            // A null comments object clears the box with an empty array instead of leaving the
            // previous lines in place.
            _baseView.Lines = c == null ? new string[0] : c.Lines.ToArray();
            base.Show();
        }
    }
}
