/*
 * Binds a flattened list of object entities to a BindingSource, with each top-level entity
 * followed by its sub-objects. Show lists every entity from the delegate, while Show(entity) lists
 * one entity and its sub-objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.Gui.Helper.Views
{
    public class ObjectEntitiesView : BindingSourceViewBase
    {
        Func<IEnumerable<IObjectEntity>> entities;

        public ObjectEntitiesView(IView baseView, BindingSource source, Func<IEnumerable<IObjectEntity>> dataSource, Func<string> caption)
            : base(baseView, source, caption)
        {
            entities = dataSource;
        }

        public override void Show()
        {
            // ToList runs the deferred query now, so the grid gets a snapshot taken at Show time.
            BindingSource.DataSource = Entities().ToList();
            base.Show();
        }

        public void Show(IObjectEntity entity)
        {
            BindingSource.DataSource = entity.FlatView().ToList();
            base.Show();
        }

        IEnumerable<IObjectEntity> Entities()
        {
            // Top-level entities are sorted by ObjectIndex before flattening. For indexes 2 and 1,
            // where 1 has sub-objects with SubIndex 3 and 1, the order is 1, sub 1, sub 3, 2.
            return entities == null
                       ? DeviceConfigDataSource.Empty
                       : entities().OrderBy(a => a.ObjectIndex).FlatView();
        }
    }

    public static class ObjectEntityExtension
    {
        public static IEnumerable<IObjectEntity> FlatView(this IObjectEntity entity)
        {
            yield return entity;
            // Only one level is expanded, so sub-objects of sub-objects are not listed.
            if (entity.HasSubObjects)
            {
                foreach (var e in entity.SubObjects.OrderBy(a => a.SubIndex))
                {
                    yield return e;
                }
            }
        }

        public static IEnumerable<IObjectEntity> FlatView(this IEnumerable<IObjectEntity> entities)
        {
            return entities.SelectMany(a => a.FlatView());
        }
    }
}
