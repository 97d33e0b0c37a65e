using System;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// A database of the default (E)DS objects of one CiA specification.
	/// </summary>
	public interface IDefaultObjectDataBase
	{
		/// <summary>
		/// The factories of the validation objects, keyed by <see cref="ValidationObject.GetIdenditfication"/>.
		/// </summary>
		Dictionary<uint, Func<ValidationObject>> Objects { get; }
	}
}
