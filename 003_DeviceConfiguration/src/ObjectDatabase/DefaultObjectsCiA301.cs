using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using System;
using System.Collections.Generic;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	///     Default objects for CiA-301
	/// </summary>
	internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
	{
		/// <summary>
		///     Backing for <see cref="Instance" />
		/// </summary>
		private static GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase> _instance = new GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase>(() => new DefaultObjectsCiA301());

		/// <summary>
		///     ValidationObject provider
		/// </summary>
		private static readonly Dictionary<UInt32, Func<ValidationObject>> VOProvider;
	}
}
