using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    /// <summary>
    /// Tree node that takes part in Windows Forms data binding (its Text follows a view model property).
    /// </summary>
    public class DataBindingTreeNode : TreeNode, IBindableComponent
    {
        private static readonly IContainer SiteContainer = new Container();
        private BindingContext _bindingContext;
        private ControlBindingsCollection _dataBindings;
        private ISite _site;

        public event EventHandler Disposed;

        /// <summary>
        /// The model the node stands for (a Group or a GroupItemViewModel).
        /// </summary>
        public object AssociatedObject { get; set; }

        public BindingContext BindingContext
        {
            get { return _bindingContext ?? (_bindingContext = new BindingContext()); }
            set { _bindingContext = value; }
        }

        public ControlBindingsCollection DataBindings
        {
            get { return _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this)); }
        }

        public ISite Site
        {
            get { return _site ?? (_site = new DataBindingTreeNodeSite(this, SiteContainer)); }
            set { _site = value; }
        }

        public void Dispose()
        {
            if (_dataBindings != null)
                _dataBindings.Clear();
            Disposed?.Invoke(this, EventArgs.Empty);
        }
    }
}
