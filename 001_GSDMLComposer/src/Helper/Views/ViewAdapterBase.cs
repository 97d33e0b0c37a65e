/*
 * Base for decorators that wrap another view. By default Control, Show and Hide forward to the
 * wrapped view, and Caption calls a delegate.
 */
using System;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    public abstract class ViewAdapterBase : IView
    {
        readonly IView _baseView;
        readonly Func<string> _caption;

        protected ViewAdapterBase(IView baseView, Func<string> caption)
        {
            _baseView = baseView;
            _caption = caption;
        }

        public virtual string Caption
        {
            get
            {
                // Evaluated on each read, so the caption follows current data; a null delegate
                // throws here.
                return _caption();
            }
        }

        public virtual Control Control
        {
            get
            {
                return _baseView.Control;
            }
        }

        public virtual void Show()
        {
            _baseView.Show();
        }

        public virtual void Hide()
        {
            _baseView.Hide();
        }
    }
}
