using System.Windows.Forms;

namespace GsdmlComposer.Gui.Helper.Views
{
    /// <summary>
    /// A page shown by the <see cref="ViewManager"/>: a caption and the control that shows it.
    /// </summary>
    public interface IView
    {
        string Caption { get; }

        Control Control { get; }

        void Show();

        void Hide();
    }

    /// <summary>
    /// A view that shows a data source (e.g. a property grid).
    /// </summary>
    public interface IDataSourceView : IView
    {
        object DataSource { get; set; }
    }
}
