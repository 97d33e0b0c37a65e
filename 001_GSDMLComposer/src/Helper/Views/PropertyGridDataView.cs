/*
 * Adapter that, on each Show, asks its delegate for an object, hands it to a data-source view such
 * as a property grid, and then shows that view.
 */
using System;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class PropertyGridDataView : ViewAdapterBase
    {
        readonly IDataSourceView _dataSourceView;
        readonly Func<object> _dataSource;

        public PropertyGridDataView(IDataSourceView baseView, Func<object> dataSource, Func<string> caption)
            : base(baseView, caption)
        {
            _dataSource = dataSource;
            _dataSourceView = baseView;
        }

        public override void Show()
        {
            _dataSourceView.DataSource = _dataSource();
            _dataSourceView.Show();
        }
    }
}
