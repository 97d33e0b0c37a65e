 /*
  * Keeps an ordered list of object entries and exposes it to XmlSerializer through Objects,
  * written as Entry elements of type ObjectEntity. NrOfEntries and Entries are worked out from
  * that list on each read and are not serialized.
  */
 using GsdmlComposer.DeviceConfiguration.Interfaces;
 using System;
 using System.Linq;
 using System.Xml.Serialization;
using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    public class ModuleFixedObjects : ConfigSection, IModuleFixedObjects
    {
        readonly List<IObjectEntity> fieldOrderInfo;

        /// <summary>
        /// Stores the given entries as they are; the public constructor instead wraps each source
        /// entry in a new ObjectEntity.
        /// </summary>
        protected ModuleFixedObjects(IModuleFixedObjects fixedObjects, IEnumerable<IObjectEntity> objects)
            : base(fixedObjects)
        {
            fieldOrderInfo = new List<IObjectEntity>();

            //workaround to make the xmlserializer work correctly
            Objects = objects;
        }
        public ModuleFixedObjects(IModuleFixedObjects fixedObjects)
            : base(fixedObjects)
        {
            fieldOrderInfo = new List<IObjectEntity>();

            //workaround to make the xmlserializer work correctly
            Objects = fixedObjects.Objects.Select(a => new ObjectEntity(a)).Cast<IObjectEntity>();
        }

        #region ModuleFixedObjectsGetterSetter
        [XmlIgnore]
        public ushort NrOfEntries
        {
            get { return (ushort)fieldOrderInfo.Count; }
        }

        [XmlIgnore]
        public IEnumerable<string> Entries
        {
            // Yields each entry's ObjectIndex as a string, in list order; the result is lazy and
            // reflects the list at enumeration time.
            get { return fieldOrderInfo.Select(a => a.ObjectIndex.ToString()); }
            set { }
        }

        /// <summary>
        /// For the xml serializer
        /// </summary>
        [XmlElement(ElementName = "Entry", Type = typeof(ObjectEntity))]
        public IEnumerable<IObjectEntity> Objects
        {
            get
            {
                return fieldOrderInfo;
            }
            set
            {
                // Replaces the contents rather than the list, so the reference the getter returns
                // stays the same; AddRange enumerates value at this point.
                fieldOrderInfo.Clear();
                fieldOrderInfo.AddRange(value);
            }
        }
        #endregion
    }
}
