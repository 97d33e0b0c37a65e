using System.ComponentModel;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    /// <summary>
    /// Class used for delayed data binding of controls which are not on a form.
    /// </summary>
    /// <remarks>
    /// For forms there is the addInTimeBindingContainer which is implemented inside the FormBase class.
    /// But in some uses cases the controls are not tied to form and here it's not possible.
    /// The iea was based on the following article series http://www.codeproject.com/Articles/8003/A-Cache-of-Controls-Part-II
    /// </remarks>
    internal class DataBindingTreeNodeSite : ISite
    {
        private readonly IComponent _component;
        private readonly IContainer _container;

        private string _name;
        private static int _mSequenceNumber;

        public DataBindingTreeNodeSite(IComponent component, IContainer container)
        {
            _component = component;
            _container = container;
            // Post-increment, so the first site is named "TreeNodeSite0" and the next
            // "TreeNodeSite1"; the counter is static and shared by all instances.
            Name = "TreeNodeSite" + _mSequenceNumber++;
        }

        #region ISite members

        public object GetService(System.Type serviceType)
        {
            // No services are offered; every request gets null.
            return null;
        }

        public IComponent Component
        {
            get { return _component; }
        }

        public IContainer Container
        {
            get { return _container; }
        }

        public bool DesignMode
        {
            // Always false, so sited components behave as at run time.
            get { return false; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #endregion
    }
}
