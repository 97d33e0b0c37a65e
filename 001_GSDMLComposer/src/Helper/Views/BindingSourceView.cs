/*
 * Wraps another view so that each Show first reloads a BindingSource from a data-source delegate
 * and then shows the wrapped view. Hide and Control pass straight through to the wrapped view.
 */
using System;
using System.Windows.Forms;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.Gui.Helper.Views
{
    class BindingSourceView : IView
    {
        readonly IView _internalView;
        readonly Func<object> _dataSource;
        readonly BindingSource _source;

        public BindingSourceView(IView baseView, BindingSource source, Func<object> dataSource)
        {
            _source = source;
            _dataSource = dataSource;
            _internalView = baseView;
        }

        public string Caption
        {
            get
            {
                // The wrapper supplies no caption of its own.
                return string.Empty;
            }
        }

        public void Show()
        {
            // The delegate is called on every Show, so the source binds current data rather than a
            // value captured at construction.
            _source.DataSource = _dataSource();
            _internalView.Show();
        }

        public void Hide()
        {
            _internalView.Hide();
        }

        public Control Control
        {
            get
            {
                return _internalView.Control;
            }
        }
    }
}
