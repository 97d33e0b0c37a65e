/*
 * Exposes one shared table of uint keys mapped to ValidationObject factories, reachable statically
 * or through IDefaultObjectDataBase; the private constructor stops outside code from creating
 * instances.
 */
using System;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        private static readonly Dictionary<uint, Func<ValidationObject>> objectFactories;

        private static GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase> instance;

		private DefaultObjectsCiA401() {
		}

        public static Dictionary<uint, Func<ValidationObject>> Objects => objectFactories;

        /// <summary>
        /// Returns the same dictionary as the static Objects, so both access routes see one table.
        /// </summary>
        Dictionary<uint, Func<ValidationObject>> IDefaultObjectDataBase.Objects => objectFactories;

        public static IDefaultObjectDataBase DefaultObjects => instance.Value;

    }
}
