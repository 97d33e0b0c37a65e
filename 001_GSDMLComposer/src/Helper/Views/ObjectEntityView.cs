/*
 * Shows a single entity through a shared ObjectEntitiesView, with a caption that prefixes the
 * shared view's caption.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class ObjectEntityView : ViewAdapterBase
    {
        readonly ObjectEntitiesView objectEntitiesView;
        IObjectEntity displayItem;

        public ObjectEntityView(ObjectEntitiesView baseView, IObjectEntity displayItem, Func<string> caption)
            : base(baseView, caption)
        {
            objectEntitiesView = baseView;
            this.displayItem = displayItem;
        }

        public override string Caption
        {
            get
            {
                // With a shared caption "A" and an own caption "B", this gives "A - B".
                return string.Format("{0} - {1}", objectEntitiesView.Caption, base.Caption);
            }
        }

        public override void Show()
        {
            // Bypasses the base Show so that only displayItem and its sub-objects are bound, not
            // the full entity list.
            objectEntitiesView.Show(displayItem);
        }
    }
}
