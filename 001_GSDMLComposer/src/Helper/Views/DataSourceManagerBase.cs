/*
 * Keeps data-source delegates under keys. When a key is made active, its delegate is called and
 * the result is bound to one shared BindingSource.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    class DataSourceManagerBase
    {
        readonly Dictionary<object, Func<object>> _dataSources = new Dictionary<object, Func<object>>();
        object _activeKey;
        BindingSource _bindingSource;

        public DataSourceManagerBase(BindingSource bindingSource)
        {
            BindingSource = bindingSource;
        }

        public BindingSource BindingSource
        {
            get { return _bindingSource; }
            private set { _bindingSource = value; }
        }

        public object ActiveKey
        {
            get
            {
                return _activeKey;
            }
            set
            {
                _activeKey = value;
                // The key is stored before the lookup, so an unregistered key throws
                // KeyNotFoundException after ActiveKey has already changed. A null key throws
                // ArgumentNullException.
                BindingSource.DataSource = _dataSources[value]();
            }
        }

        public void Add(object key, Func<object> dataSource)
        {
            // Dictionary.Add throws ArgumentException if the key is already registered.
            _dataSources.Add(key, dataSource);
        }
    }
}
