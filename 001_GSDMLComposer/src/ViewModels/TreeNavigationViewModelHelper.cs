/*
 * Internal class whose only member is an empty constructor.
 */
namespace GsdmlComposer.Gui.ViewModels {
    internal class TreeNavigationViewModelHelper {
        public TreeNavigationViewModelHelper()  {
        }
    }
}
