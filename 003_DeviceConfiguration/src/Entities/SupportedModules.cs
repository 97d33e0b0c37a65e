namespace GsdmlComposer.DeviceConfiguration.Entities
{
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Linq;
    using System.Runtime.Serialization;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    /// <summary>
    /// The SupportedModules class.
    /// </summary>
    [System.Serializable]
    public partial class SupportedModules : ConfigSection, ISupportedModules
    {
        #region Fields

        /// <summary>
        /// The modules.
        /// </summary>
        protected List<IModule> _modules;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedModules"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected SupportedModules(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null) throw new System.ArgumentNullException("info");

            this._modules = new List<IModule>();

            this._modules = (List<IModule>)info.GetValue("_modules", typeof(List<IModule>));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedModules"/> class.
        /// </summary>
        /// <param name="supportedModules">The supported modules.</param>
        public SupportedModules(ISupportedModules supportedModules)
            : base(supportedModules)
        {
            this._modules = new List<IModule>();
            this._modules.AddRange(supportedModules.Modules.Select(a => new Module(a)).Cast<IModule>());
        }
        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// see <see cref="ISerializable.GetObjectData"/>
        /// </summary>
        /// <param name="info">see <see cref="ISerializable.GetObjectData"/></param>
        /// <param name="context">see see <see cref="ISerializable.GetObjectData"/></param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_modules", this._modules);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the modules.
        /// </summary>
        public virtual IList<IModule> Modules
        {
            get
            {
                return new List<IModule>(this._modules);
            }

            set
            {
                this._modules.Clear();
                this._modules.AddRange(value.Select(a => new Module(a)).Cast<IModule>());
            }
        }

        /// <summary>
        /// Gets the nr of entries.
        /// </summary>
        public int NrOfEntries
        {
            get { return this._modules.Count; }
        }

        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1120:CommentsMustContainText", Justification = "Reviewed. Suppression is OK here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed. Suppression is OK here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Contract stuff can be emitted upon compilation, because of the ContractInvariantMethod attribute")]
        [ContractInvariantMethod]
        private void SupportedModulesInvariant()
        {
            Contract.Invariant(this._modules != default(List<IModule>));
        }

        /// <summary>An empty set of supported modules.</summary>
        public static readonly SupportedModules Empty = new SupportedModules();
    }
}
