/*
 * Takes a field-by-field snapshot of any IObjectEntity as a value type, copying each scalar
 * property once in the constructor and exposing it through plain get/set pairs. Sub-objects are
 * copied recursively: each one that is not already an ObjectEntityStruct is turned into one, so
 * the tree below the source is rebuilt as structs. The sub-object list is a reference held in a
 * readonly field, so copies of one struct share that list, while scalar changes affect only the
 * copy they are made on. HasSubObjects and IsSubObject are fixed at construction, whereas
 * SubNumber follows the current list.
 */
using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    /// <summary>
    ///   read-only/immutable struct-type instance of an <see cref = "IObjectEntity">object entity</see>
    /// </summary>
    /// <remarks>
    ///   will deep copy subobjects
    /// </remarks>
    internal struct ObjectEntityStruct : IObjectEntity
    {
        #region Fields

        private string _denotation;
        private string _name;
        private ObjectEntityType _objectEntityType;
        private AccessTypes _accessType;
        private CountEntry _count;
        private DataTypes _dataType;
        private string _defaultValue;
        private string _highLimit;
        private string _lowLimit;
        private ObjectTypes _objectType;
        private string _paramaterName;
        private bool _pdoMapping;
        private int? _subIndex;
        private byte _compactSubObj;
        private string _objFlags;
        private uint _objectIndex;
        /// <summary>
        /// Created once in the constructor and never reassigned; the SubObjects setter clears and
        /// refills this same instance, so every copy of the struct sees the change.
        /// </summary>
        private readonly List<IObjectEntity> _subObjects;
        private readonly IObjectCollection _subObjectCollection;
        /// <summary>
        /// Copied from the source and not updated when SubObjects is replaced, so it can disagree
        /// with SubNumber.
        /// </summary>
        private bool _hasSubObjects;
        private bool _isSubObject;
        private byte _objExtend;
        private string _parameterValue;

        #endregion

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ObjectEntityStruct" /> struct
        /// </summary>
        /// <param name = "source">The source.</param>
        public ObjectEntityStruct(IObjectEntity source)
        {
            _name = source.Name;
            _objectEntityType = source.ObjectEntityType;
            _accessType = source.AccessType;
            _paramaterName = source.ParameterName;
            _compactSubObj = source.CompactSubObj;
            // Must exist before the collection below is built over it and before the SubObjects
            // setter clears and adds to it.
            _subObjects = new List<IObjectEntity>();
            _subIndex = source.SubIndex;
            _pdoMapping = source.PdoMapping;
            _objFlags = source.ObjFlags;
            _objectType = source.ObjectType;
            _objectIndex = source.ObjectIndex;
            _count = source.Count;
            _lowLimit = source.LowLimit;
            _highLimit = source.HighLimit;
            _isSubObject = source.IsSubObject;
            _hasSubObjects = source.HasSubObjects;
            _dataType = source.DataType;
            _defaultValue = source.DefaultValue;
            _parameterValue = source.ParameterValue;
            _objExtend = source.ObjExtend;
            _denotation = source.Denotation;
            _subObjectCollection = new ObjectCollection(null, _subObjects);
            // Has to come last, because a struct constructor may call an instance setter only
            // after every field is assigned; it fills _subObjects with struct copies of the
            // source's sub-objects.
            SubObjects = source.SubObjects;
        }

        #region Implementation of IObjectEntity

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string ParameterValue {
            get { return this._parameterValue; }
            set { this._parameterValue = value; }
        }

        public ObjectEntityType ObjectEntityType
        {
            get { return this._objectEntityType; }
            set { this._objectEntityType = value; }
        }

        public AccessTypes AccessType
        {
            get { return this._accessType; }
            set { this._accessType = value; }
        }

        public CountEntry Count
        {
            get { return this._count; }
            set { this._count = value; }
        }

        public DataTypes DataType
        {
            get { return this._dataType; }
            set { this._dataType = value; }
        }

        public string DefaultValue
        {
            get { return this._defaultValue; }
            set { this._defaultValue = value; }
        }

        public string HighLimit
        {
            get { return this._highLimit; }
            set { this._highLimit = value; }
        }

        public string LowLimit
        {
            get { return this._lowLimit; }
            set { this._lowLimit = value; }
        }

        public ObjectTypes ObjectType
        {
            get { return this._objectType; }
            set { this._objectType = value; }
        }

        public string ParameterName
        {
            get { return this._paramaterName; }
            set { this._paramaterName = value; }
        }

        public bool PdoMapping
        {
            get { return this._pdoMapping; }
            set { this._pdoMapping = value; }
        }

        public int SubNumber
        {
            // Derived from the list rather than copied from the source: after SubObjects is set to
            // three entries this returns 3.
            get { return this._subObjects.Count; }
        }

        public int? SubIndex
        {
            get { return this._subIndex; }
            set { this._subIndex = value; }
        }

        public byte CompactSubObj
        {
            get { return this._compactSubObj; }
            set { this._compactSubObj = value; }
        }

        public string ObjFlags
        {
            get { return this._objFlags; }
            set { this._objFlags = value; }
        }

        public uint ObjectIndex
        {
            get { return this._objectIndex; }
            set { this._objectIndex = value; }
        }

        public IEnumerable<IObjectEntity> SubObjects
        {
            get { return _subObjects; }
            set
            {
                _subObjects.Clear();
                // Existing ObjectEntityStruct entries are added as they are, and any other entity
                // goes through the constructor, which recurses into its own sub-objects. A null
                // value makes Select throw after the list was already cleared, leaving it empty.
                _subObjects.AddRange(value.Select(a => a is ObjectEntityStruct ? a : new ObjectEntityStruct(a)));
            }
        }

        public IObjectCollection ObjectCollection
        {
            // Returns the collection built in the constructor, a reference shared by this struct
            // and all its copies.
            get { return _subObjectCollection; }
        }

        public bool HasSubObjects
        {
            get { return _hasSubObjects; }
        }

        public bool IsSubObject
        {
            get { return _isSubObject; }
        }

        public byte ObjExtend
        {
            get { return _objExtend; }
            set { _objExtend = value; }
        }

        public string Denotation
        {
            get { return _denotation; }
            set { _denotation = value; }
        }

        #endregion
    }
}
