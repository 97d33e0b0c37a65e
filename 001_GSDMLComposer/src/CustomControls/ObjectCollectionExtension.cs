/*
 * Turns the untyped item and selected-item collections of a WinForms ListBox into typed sequences
 * that LINQ can use.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls
{
    internal static class ObjectCollectionExtension
    {
        public static IEnumerable<T> GetObjects<T>(this ListBox.ObjectCollection collection)
        {
            // The foreach casts each item to T lazily, so an item of another type throws
            // InvalidCastException during enumeration, not when GetObjects is called.
            foreach (T obj in collection)
            {
                yield return obj;
            }
        }

        public static IEnumerable<T> GetObjects<T>(this ListBox.SelectedObjectCollection collection)
        {
            foreach (T obj in collection)
            {
                yield return obj;
            }
        }
    }
}
