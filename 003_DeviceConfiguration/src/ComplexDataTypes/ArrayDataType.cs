namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    /// <summary>
    /// CiA 301 Array complex data types
    /// </summary>
    public class ArrayDataType
    {
        /// <summary>
        /// The parent object which is the array object
        /// </summary>
        private IObjectEntity parent;

        /// <summary>
        /// The first data-object
        /// </summary>
        private IObjectEntity subObject_0;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayDataType"/> class.
        /// </summary>
        /// <param name="parent">the parent object which is the array object</param>
        public ArrayDataType(IObjectEntity parent)
        {
            // Parent can only be set here, so an instance stays bound to one array object. A null
            // parent is accepted, but ObjectIndex will then throw NullReferenceException.
            this.Parent = parent;
        }

        /// <summary>
        /// Gets or sets the object containing the nessecary information about the array.
        /// </summary>
        public IObjectEntity Parent
        {
            get
            {
                return this.parent;
            }

            private set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Gets or sets the first sub-object of the array.
        /// </summary>
        public IObjectEntity SubObjectes
        {
            get
            {
                return this.subObject_0;
            }

            private set
            {
                this.subObject_0 = value;
            }
        }

        /// <summary>
        /// Gets the index number in hexadecimal of the object.
        /// </summary>
        public uint ObjectIndex
        {
            // This is read from Parent on every call rather than cached, so it always matches the
            // parent's current index.
            get { return this.Parent.ObjectIndex; }
        }
    }
}
