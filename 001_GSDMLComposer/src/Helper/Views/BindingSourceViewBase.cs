/*
 * Base for adapters that share a BindingSource with their subclasses. It only stores the source,
 * and subclasses set its DataSource before showing.
 */
using System;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    public abstract class BindingSourceViewBase : ViewAdapterBase
    {
        protected readonly BindingSource BindingSource;

        protected BindingSourceViewBase(IView baseView, BindingSource source, Func<string> caption)
            : base(baseView, caption)
        {
            BindingSource = source;
        }
    }
}
