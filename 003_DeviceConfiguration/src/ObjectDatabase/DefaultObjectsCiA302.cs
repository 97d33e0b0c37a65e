using System;
using System.Collections.Generic;
using GsdmlComposer.Utilities.Miscellaneous;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// This is the default object data base, which contains all available (E)DS objects inside the (E)DS
	/// specification document. If a new feature must be tested or implemented, it must be defined
	/// inside this object database. <para/>
	/// Data inside this class is temporary in memory.
	/// </summary>
	public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
	{
		/// <summary>
		/// Dictionary which is filled in the static constructor. The dictionary contains all validation
		/// objects from the specification.
		/// </summary>
		private static readonly Dictionary<uint, Func<EDSDocument.Validation.ValidationObject>> objects;

		/// <summary>
		/// Holds a list of all default objects inside the specification
		/// </summary>
		public static Dictionary<uint, Func<EDSDocument.Validation.ValidationObject>> Objects
		{
			// Returns the field itself rather than a copy, so entries added or removed by a caller
			// are visible to all other users.
			get { return objects; }
		}

		/// <summary>
		/// Explicit interface member that returns the same static dictionary as the public Objects
		/// property, so every instance and the static accessor share one table.
		/// </summary>
		Dictionary<uint, Func<EDSDocument.Validation.ValidationObject>> IDefaultObjectDataBase.Objects
		{
			get { return objects; }
		}

		/// <summary>
		/// This property provides an instance to the default object data base.
		/// This object data base holds all information of the specification.
		/// </summary>
		public static IDefaultObjectDataBase DefaultObjects
		{
			// The constructor is private, so the lazy wrapper is the only place that creates the
			// instance.
			get { return instance.Value; }
		}

		/// <summary>
		/// Lazy loaded instance of the object data base class, this is to reduce the amount of memory
		/// which is required at program start-up. The object data base is only created and returned upon request.
		/// </summary>
		private static GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase> instance = new GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase>(() => new DefaultObjectsCiA302());

		/// <summary>
		/// Constructor is only called, when the instance of this class is requested for the first time.
		/// </summary>
		private DefaultObjectsCiA302()
		{

		}
	}
}
