using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

#if DEBUG
#endif

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
internal class EdsModuleFixedObjects : EdsEntryListing, IModuleFixedObjects
{
#region Private fields

private readonly List<IObjectEntity> m_objects;
private readonly string m_sectionName;
#endregion

#region Constructors

public EdsModuleFixedObjects(SectionCollection sectionCollection, IModuleFixedObjects fixedObjects, string moduleName)
	: base(EdsValueFormatter.ModuleSectionName(moduleName, "FixedObjects"), sectionCollection, fixedObjects)
{
	this.m_sectionName = moduleName;
	this.m_objects = new List<IObjectEntity>();
	this.Objects = fixedObjects.Objects;
}

public EdsModuleFixedObjects(string moduleName, SectionCollection sectionCollection)
	: base(EdsValueFormatter.ModuleSectionName(moduleName, "FixedObjects"), sectionCollection)
{
	this.m_sectionName = moduleName;
	this.m_objects = this.GetEnumeratorCore().ToList();
}

#endregion

#region Implementation of IModuleFixedObjects

public IEnumerable<IObjectEntity> Objects
{
	get { return this.m_objects; }
	set
	{
		this.Entries = value.Select(EdsValueFormatter.ObjectDictionaryObjectIndex);
		this.m_objects.Clear();
		foreach (var obj in value)
		{
			this.m_objects.Add(new EdsModuleFixed(
				SectionCollection,
				obj,
				EdsValueFormatter.CreateModuleFixedObjectSectionName(this.m_sectionName, obj)));
		}
	}
}

#endregion

#region Implementation of IEnumerable

private IEnumerable<IObjectEntity> GetEnumeratorCore()
{
	Contract.Ensures(Contract.Result<IEnumerable<IObjectEntity>>() != null);

	foreach (var entry in Entries)
	{
		string entryString = entry;
		ushort entryValue;
		if (!EdsValueParser.TryParseUnsignedInteger16(entryString, out entryValue))
			continue;

		yield return new EdsModuleFixed(
			SectionCollection,
			EdsValueFormatter.CreateModuleFixedObjectSectionName(this.m_sectionName, entryValue));
	}
}

#endregion
}
}
