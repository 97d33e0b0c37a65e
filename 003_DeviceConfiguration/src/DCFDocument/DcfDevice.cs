namespace GsdmlComposer.DeviceConfiguration.DCFDocument
{
    using System.Collections.Generic;
    using System.Linq;
    using GsdmlComposer.DeviceConfiguration.EDSDocument;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    /// <summary>
    /// Represents a wraper for <see cref="IDevice"/> containing all all keys-value pairs of <see cref="DcfObjectEntity"/>.
    /// </summary>
    internal class DcfDevice
    {
        /// <summary>The section collection the entities belong to.</summary>
        private readonly SectionCollection sectionCollection;

        /// <summary>The entities mapped by their object index.</summary>
        private readonly Dictionary<uint, DcfObjectEntity> parameterValues;

        /// <summary>
        /// Initializes a new instance of the <see cref="DcfDevice"/> class.
        /// </summary>
        /// <param name="device">original or source object that contains the original object-entity.</param>
        public DcfDevice(IDevice device)
        {
            // Contract.Requires is compiled in only when CONTRACTS_FULL is defined. Otherwise a
            // null device fails at device.AllObjects instead.
            System.Diagnostics.Contracts.Contract.Requires(device != null);
            // This must be assigned before the next line. ToDictionary runs the Select lambda at
            // once, and that lambda reads this.sectionCollection.
            this.sectionCollection = new SectionCollection();
            // Each key is the plain ObjectIndex for a top-level object, or ObjectIndex << 8 |
            // SubIndex for a sub-object. For example, index 0x1018 with sub-index 2 gives the key
            // 0x101802. ToDictionary throws ArgumentException on any duplicate key.
            this.parameterValues = device.AllObjects.Select(a => new DcfObjectEntity(this.sectionCollection, a)).SelectMany(a => a.FlatView()).ToDictionary(a => this.GetObjectIndex(a));
        }

        /// <summary>
        /// Gets the parameter value for a specific device entity.
        /// </summary>
        /// <param name="entity">the entity whose value to return</param>
        /// <returns>the parameter value for an value</returns>
        public string GetParameterValue(IObjectEntity entity)
        {
            // This throws KeyNotFoundException if the entity did not come from the device passed
            // to the constructor.
            return this.parameterValues[this.GetObjectIndex(entity)].ParameterValue;
        }

        /// <summary>
        /// Gets the object index mapped to a DcfObjectEntity.
        /// </summary>
        /// <param name="a">The entity to get the index from</param>
        /// <returns>Object index.</returns>
        private uint GetObjectIndex(IObjectEntity a)
        {
            // This key must equal the one built from the matching DcfObjectEntity, or the lookup
            // fails. A sub-object with no SubIndex is keyed as sub-index 0, so 0x2000 becomes
            // 0x200000.
            return a.IsSubObject ? a.ObjectIndex << 8 | (uint)(a.SubIndex ?? 0) : a.ObjectIndex;
        }

        /// <summary>
        /// Maps a entity to an object index number
        /// </summary>
        /// <param name="a">the entity to map from</param>
        /// <returns>the corresponding object index</returns>
        private uint GetObjectIndex(DCFDocument.DcfObjectEntity a)
        {
            // This overload decides by whether SubIndex is present, not by IsSubObject. A null
            // SubIndex always yields the bare index.
            return a.SubIndex == null ? a.ObjectIndex : a.ObjectIndex << 8 | (uint)a.SubIndex.Value;
        }
    }
}
