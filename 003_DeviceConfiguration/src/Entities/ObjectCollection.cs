using System.Collections;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    /// The sub-objects of an object.
    /// </summary>
    public class ObjectCollection : IObjectCollection
    {
        private readonly List<IObjectEntity> _objects;

        public ObjectCollection(IObjectEntity parent, List<IObjectEntity> objects)
        {
            Parent = parent;
            _objects = objects;
        }

        /// <summary>The object the sub-objects belong to (may be null).</summary>
        public IObjectEntity Parent { get; private set; }

        public IEnumerator<IObjectEntity> GetEnumerator()
        {
            return _objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
