/*
 * Exposes a PropertyGrid as a data-source view, where DataSource reads and writes the grid's
 * selected object.
 */
using System;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class PropertyGridView : View, IDataSourceView
    {
        readonly PropertyGrid _view;

        public PropertyGridView(PropertyGrid control)
            : base(control)
        {
            _view = control;
        }

        #region IDataSourceView Members

        public object DataSource
        {
            get
            {
                return _view.SelectedObject;
            }
            set
            {
                _view.SelectedObject = value;
            }
        }

        /// <summary>
        /// A property grid shows one object and has no member to bind, so both accessors throw
        /// NotSupportedException.
        /// </summary>
        public string DataMember
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion
    }
}
