/*
 * Static and interface access both return the VOProvider table of ValidationObject factories keyed
 * by uint, and DefaultObjects hands out a shared instance.
 */
using System;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        public static Dictionary<uint, Func<ValidationObject>> Objects
        {
            get
            {
                return VOProvider;
            }
        }

        /// <summary>
        /// Forwards to the static property, so interface callers receive the same dictionary
        /// object.
        /// </summary>
        Dictionary<uint, Func<ValidationObject>> IDefaultObjectDataBase.Objects
        {
            get
            {
                return Objects;
            }
        }

        public static IDefaultObjectDataBase DefaultObjects
        {
            get { return _instance.Value; }
        }

        /// <summary>
        /// Private, so only code inside this class can create instances.
        /// </summary>
        private DefaultObjectsCiA301()
        {
        }
    }
}
