namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    using Interfaces;
    using Util;

    /// <summary>
    /// Works in two ways. The first constructor writes a module's data into the section collection.
    /// The second only reads the existing sections by module name.
    /// </summary>
    internal class EdsModule : IModule
    {
        private readonly SectionCollection _sectionCollection;
        private readonly string _moduleName;

        /// <summary>
        ///     Initializes a new instance of the <see cref="EdsModule" /> class.
        /// </summary>
        /// <param name="sectionCollection"> The section collection </param>
        /// <param name="module"> The module. </param>
        public EdsModule(SectionCollection sectionCollection, IModule module)
        {
            _sectionCollection = sectionCollection;
            _moduleName = module.ModuleName;
            // These instances are not kept; each is created only for its constructor's effect on
            // sectionCollection.
            new EdsModuleFixedObjects(sectionCollection, module.FixedObjects, _moduleName);
            new EdsComments(sectionCollection, module.ModuleComments, _moduleName);
            new EdsDeviceInfo(sectionCollection, module.ModuleInfo, _moduleName);
            // Unlike the other three, this one receives no module name.
            new EdsModuleSubExtends(sectionCollection, module.ModuleSubExtends);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EdsModule" /> class.
        /// </summary>
        /// <param name="moduleName"> The name of the module. </param>
        /// <param name="sectionCollection"> The section collection </param>
        public EdsModule(string moduleName, SectionCollection sectionCollection)
        {
            // A null name becomes empty, so ModuleName never returns null.
            _moduleName = moduleName ?? string.Empty;
            _sectionCollection = sectionCollection;
        }

        /// <summary>
        ///     Gets the fixed objects.
        /// </summary>
        public IModuleFixedObjects FixedObjects
        {
            get
            {
                // Each read creates a new object over the shared section collection; nothing is
                // cached.
                return new EdsModuleFixedObjects(_moduleName, _sectionCollection);
            }
        }

        /// <summary>
        ///     Gets the info.
        /// </summary>
        public IDeviceInfo ModuleInfo
        {
            get
            {
                return new EdsDeviceInfo(_moduleName, _sectionCollection);
            }
        }

        /// <summary>
        ///     Gets the additional info.
        /// </summary>
        public IModuleSubExtends ModuleSubExtends
        {
            get
            {
                return new EdsModuleSubExtends(_moduleName, _sectionCollection);
            }
        }

        /// <summary>
        ///     Gets the comments.
        /// </summary>
        public IComments ModuleComments
        {
            get
            {
                return new EdsComments(_sectionCollection, _moduleName);
            }
        }

        /// <summary>
        ///     Gets the name of the module.
        /// </summary>
        /// <value> The name of the module. </value>
        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
        }

        public ushort ModuleIndex
        {
            get
            {
                ushort index;
                // A name that does not parse gives 0, so 0 also stands for "no index".
                if (!EdsValueParser.TryParseModuleIndex(ModuleName, out index))
                    return 0;
                return index;
            }
        }
    }
}
