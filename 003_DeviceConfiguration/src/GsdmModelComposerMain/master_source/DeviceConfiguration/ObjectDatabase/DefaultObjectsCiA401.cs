using System;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
		private DefaultObjectsCiA401() {
		}

        public static Dictionary<uint, Func<ValidationObject>> Objects => UMx77p55AE;

        Dictionary<uint, Func<ValidationObject>> IDefaultObjectDataBase.Objects => UMx77p55AE;

        public static IDefaultObjectDataBase DefaultObjects => Svf7d2ODEi.Value;

    }
}
