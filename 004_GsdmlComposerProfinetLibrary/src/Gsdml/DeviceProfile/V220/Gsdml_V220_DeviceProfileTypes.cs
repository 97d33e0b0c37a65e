using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

// GSDML V2.20 device profile classes with the parts the base GSDML and the export use.
// Parts of the base file the export never changes are carried through unchanged as XML (XmlAnyElement).

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
[XmlRoot("ISO15745Profile", Namespace = DeviceProfileNamespace.Uri, IsNullable = false)]
public class ISO15745Profile
{
	private static XmlSerializer serializer;

	[XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
	public string SchemaLocation { get; set; }

	[XmlAnyElement("ProfileHeader", Namespace = DeviceProfileNamespace.Uri, Order = 0)]
	public XmlElement ProfileHeader { get; set; }

	[XmlElement(Order = 1)]
	public ProfileBodyT ProfileBody { get; set; }

	private static XmlSerializer Serializer
	{
		get
		{
			if (serializer == null)
				serializer = new XmlSerializer(typeof(ISO15745Profile));
			return serializer;
		}
	}

	public virtual string Serialize(Encoding encoding)
	{
		using (var memoryStream = new MemoryStream())
		{
			var xmlWriter = XmlWriter.Create(memoryStream, new XmlWriterSettings { Encoding = encoding });
			Serializer.Serialize(xmlWriter, this);
			memoryStream.Seek(0, SeekOrigin.Begin);
			using (var streamReader = new StreamReader(memoryStream))
				return streamReader.ReadToEnd();
		}
	}

	public virtual string Serialize()
	{
		return Serialize(Encoding.UTF8);
	}

	public static ISO15745Profile Deserialize(string xml)
	{
		using (var stringReader = new StringReader(xml))
			return (ISO15745Profile)Serializer.Deserialize(XmlReader.Create(stringReader));
	}

	public virtual void SaveToFile(string fileName)
	{
		using (var streamWriter = new StreamWriter(fileName, false, Encoding.UTF8))
			streamWriter.WriteLine(Serialize(Encoding.UTF8));
	}

	public static ISO15745Profile LoadFromFile(string fileName)
	{
		return Deserialize(File.ReadAllText(fileName, Encoding.UTF8));
	}
}

internal static class DeviceProfileNamespace
{
	internal const string Uri = "http://www.profibus.com/GSDML/2003/11/DeviceProfile";
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ProfileBodyT
{
	[XmlAnyElement("DeviceIdentity", Namespace = DeviceProfileNamespace.Uri, Order = 0)]
	public XmlElement DeviceIdentity { get; set; }

	[XmlAnyElement("DeviceFunction", Namespace = DeviceProfileNamespace.Uri, Order = 1)]
	public XmlElement DeviceFunction { get; set; }

	[XmlElement(Order = 2)]
	public ApplicationProcessT ApplicationProcess { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ApplicationProcessT
{
	[XmlArray(Order = 0)]
	[XmlArrayItem("DeviceAccessPointItem", IsNullable = false)]
	public DeviceAccessPointItemT[] DeviceAccessPointList { get; set; }

	[XmlArray(Order = 1)]
	[XmlArrayItem("ModuleItem", IsNullable = false)]
	public ModuleItemT[] ModuleList { get; set; }

	[XmlArray(Order = 2)]
	[XmlArrayItem("GraphicItem", IsNullable = false)]
	public GraphicItemT[] GraphicsList { get; set; }

	[XmlElement(Order = 3)]
	public ExternalTextListT ExternalTextList { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class DeviceAccessPointItemT
{
	[XmlAnyAttribute]
	public XmlAttribute[] AnyAttr { get; set; }

	[XmlAnyElement("ModuleInfo", Namespace = DeviceProfileNamespace.Uri, Order = 0)]
	public XmlElement ModuleInfo { get; set; }

	[XmlAnyElement("IOConfigData", Namespace = DeviceProfileNamespace.Uri, Order = 1)]
	public XmlElement IOConfigData { get; set; }

	[XmlArray(Order = 2)]
	[XmlArrayItem("ModuleItemRef", IsNullable = false)]
	public DeviceAccessPointItemTModuleItemRef[] UseableModules { get; set; }

	[XmlAnyElement("VirtualSubmoduleList", Namespace = DeviceProfileNamespace.Uri, Order = 3)]
	public XmlElement VirtualSubmoduleList { get; set; }

	[XmlAnyElement("Graphics", Namespace = DeviceProfileNamespace.Uri, Order = 4)]
	public XmlElement Graphics { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = DeviceProfileNamespace.Uri)]
public class DeviceAccessPointItemTModuleItemRef
{
	[XmlAttribute]
	public string ModuleItemTarget { get; set; }

	[XmlIgnore]
	public bool ModuleItemTargetSpecified { get; set; }

	[XmlAttribute]
	public string FixedInSlots { get; set; }

	[XmlIgnore]
	public bool FixedInSlotsSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class GraphicItemT
{
	[XmlAttribute]
	public string ID { get; set; }

	[XmlAttribute]
	public string GraphicFile { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ExternalTextListT
{
	[XmlArray(Order = 0)]
	[XmlArrayItem("Text", IsNullable = false)]
	public ExternalTextT[] PrimaryLanguage { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ExternalTextT
{
	[XmlAttribute]
	public string TextId { get; set; }

	[XmlIgnore]
	public bool TextIdSpecified { get; set; }

	[XmlAttribute]
	public string Value { get; set; }

	[XmlIgnore]
	public bool ValueSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ModuleItemT
{
	[XmlAttribute]
	public string ID { get; set; }

	[XmlIgnore]
	public bool IDSpecified { get; set; }

	[XmlAttribute]
	public string ModuleIdentNumber { get; set; }

	[XmlIgnore]
	public bool ModuleIdentNumberSpecified { get; set; }

	[XmlElement(Order = 0)]
	public ModuleInfoT ModuleInfo { get; set; }

	[XmlIgnore]
	public bool ModuleInfoSpecified { get; set; }

	[XmlArray(Order = 1)]
	[XmlArrayItem("SubslotItem", IsNullable = false)]
	public SubslotListTSubslotItem[] SubslotList { get; set; }

	[XmlIgnore]
	public bool SubslotListSpecified { get; set; }

	[XmlArray(Order = 2)]
	[XmlArrayItem("VirtualSubmoduleItem", IsNullable = false)]
	public VirtualSubmoduleItemT[] VirtualSubmoduleList { get; set; }

	[XmlIgnore]
	public bool VirtualSubmoduleListSpecified { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = DeviceProfileNamespace.Uri)]
public class SubslotListTSubslotItem
{
	[XmlAttribute]
	public ushort SubslotNumber { get; set; }

	[XmlIgnore]
	public bool SubslotNumberSpecified { get; set; }

	[XmlAttribute]
	public string TextId { get; set; }

	[XmlIgnore]
	public bool TextIdSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class VirtualSubmoduleItemT
{
	[XmlAttribute]
	public string ID { get; set; }

	[XmlIgnore]
	public bool IDSpecified { get; set; }

	[XmlAttribute]
	public string SubmoduleIdentNumber { get; set; }

	[XmlIgnore]
	public bool SubmoduleIdentNumberSpecified { get; set; }

	[XmlAttribute]
	public string FixedInSubslots { get; set; }

	[XmlIgnore]
	public bool FixedInSubslotsSpecified { get; set; }

	[XmlAttribute]
	public bool MayIssueProcessAlarm { get; set; }

	[XmlIgnore]
	public bool MayIssueProcessAlarmSpecified { get; set; }

	[XmlElement(Order = 0)]
	public SubmoduleItemTIOData IOData { get; set; }

	[XmlIgnore]
	public bool IODataSpecified { get; set; }

	[XmlElement(Order = 1)]
	public SubmoduleItemTRecordDataList RecordDataList { get; set; }

	[XmlIgnore]
	public bool RecordDataListSpecified { get; set; }

	[XmlElement(Order = 2)]
	public ModuleInfoT ModuleInfo { get; set; }

	[XmlIgnore]
	public bool ModuleInfoSpecified { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = DeviceProfileNamespace.Uri)]
public class SubmoduleItemTIOData
{
	[XmlElement(Order = 0)]
	public IODataT Input { get; set; }

	[XmlIgnore]
	public bool InputSpecified { get; set; }

	[XmlElement(Order = 1)]
	public IODataT Output { get; set; }

	[XmlIgnore]
	public bool OutputSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class IODataT
{
	[XmlAttribute]
	public IODataConsistencyEnumT Consistency { get; set; }

	[XmlIgnore]
	public bool ConsistencySpecified { get; set; }

	[XmlElement("DataItem", Order = 0)]
	public DataItemT[] DataItem { get; set; }

	[XmlIgnore]
	public bool DataItemSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class DataItemT
{
	[XmlAttribute]
	public DataItemTypeEnumT DataType { get; set; }

	[XmlIgnore]
	public bool DataTypeSpecified { get; set; }

	[XmlAttribute]
	public string TextId { get; set; }

	[XmlIgnore]
	public bool TextIdSpecified { get; set; }

	[XmlAttribute]
	public bool UseAsBits { get; set; }

	[XmlIgnore]
	public bool UseAsBitsSpecified { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = DeviceProfileNamespace.Uri)]
public class SubmoduleItemTRecordDataList
{
	[XmlElement("ParameterRecordDataItem", Order = 0)]
	public ParameterRecordDataT[] ParameterRecordDataItem { get; set; }

	[XmlIgnore]
	public bool ParameterRecordDataItemSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ParameterRecordDataT
{
	[XmlAttribute]
	public uint Index { get; set; }

	[XmlIgnore]
	public bool IndexSpecified { get; set; }

	[XmlAttribute]
	public uint Length { get; set; }

	[XmlIgnore]
	public bool LengthSpecified { get; set; }

	[XmlAttribute]
	public uint TransferSequence { get; set; }

	[XmlIgnore]
	public bool TransferSequenceSpecified { get; set; }

	[XmlElement(Order = 0)]
	public LocalizableTextParameterT Name { get; set; }

	[XmlIgnore]
	public bool NameSpecified { get; set; }

	[XmlElement("Const", Order = 1)]
	public RecordDataConstT[] Const { get; set; }

	[XmlIgnore]
	public bool ConstSpecified { get; set; }

	[XmlElement("Ref", Order = 2)]
	public ParameterRecordDataTRef[] Ref { get; set; }

	[XmlIgnore]
	public bool RefSpecified { get; set; }

	// Settings of the program kept with the record, shared by all wrappers of this record
	[XmlIgnore]
	public CanOpenManagerParameterUserData UserData { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class RecordDataConstT
{
	[XmlAttribute]
	public uint ByteOffset { get; set; }

	[XmlIgnore]
	public bool ByteOffsetSpecified { get; set; }

	[XmlAttribute]
	public string Data { get; set; }

	[XmlIgnore]
	public bool DataSpecified { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = DeviceProfileNamespace.Uri)]
public class ParameterRecordDataTRef
{
	[XmlAttribute]
	public DataTypeEnumT DataType { get; set; }

	[XmlIgnore]
	public bool DataTypeSpecified { get; set; }

	[XmlAttribute]
	public uint ByteOffset { get; set; }

	[XmlIgnore]
	public bool ByteOffsetSpecified { get; set; }

	[XmlAttribute]
	public string BitOffset { get; set; }

	[XmlIgnore]
	public bool BitOffsetSpecified { get; set; }

	[XmlAttribute]
	public string DefaultValue { get; set; }

	[XmlIgnore]
	public bool DefaultValueSpecified { get; set; }

	[XmlAttribute]
	public string AllowedValues { get; set; }

	[XmlIgnore]
	public bool AllowedValuesSpecified { get; set; }

	[XmlAttribute]
	public bool Changeable { get; set; }

	[XmlIgnore]
	public bool ChangeableSpecified { get; set; }

	[XmlAttribute]
	public bool Visible { get; set; }

	[XmlIgnore]
	public bool VisibleSpecified { get; set; }

	[XmlAttribute]
	public string TextId { get; set; }

	[XmlIgnore]
	public bool TextIdSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class LocalizableTextParameterT
{
	[XmlAttribute]
	public string TextId { get; set; }

	[XmlIgnore]
	public bool TextIdSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class TokenParameterT
{
	[XmlAttribute]
	public string Value { get; set; }

	[XmlIgnore]
	public bool ValueSpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class FamilyT
{
	[XmlAttribute]
	public FamilyEnumT MainFamily { get; set; }

	[XmlIgnore]
	public bool MainFamilySpecified { get; set; }

	[XmlAttribute]
	public string ProductFamily { get; set; }

	[XmlIgnore]
	public bool ProductFamilySpecified { get; set; }
}

[Serializable]
[XmlType(Namespace = DeviceProfileNamespace.Uri)]
public class ModuleInfoT
{
	[XmlElement(Order = 0)]
	public LocalizableTextParameterT Name { get; set; }

	[XmlIgnore]
	public bool NameSpecified { get; set; }

	[XmlElement(Order = 1)]
	public LocalizableTextParameterT InfoText { get; set; }

	[XmlIgnore]
	public bool InfoTextSpecified { get; set; }

	[XmlElement(Order = 2)]
	public FamilyT Family { get; set; }

	[XmlIgnore]
	public bool FamilySpecified { get; set; }

	[XmlElement(Order = 3)]
	public TokenParameterT VendorName { get; set; }

	[XmlIgnore]
	public bool VendorNameSpecified { get; set; }

	[XmlElement(Order = 4)]
	public TokenParameterT OrderNumber { get; set; }

	[XmlIgnore]
	public bool OrderNumberSpecified { get; set; }

	[XmlElement(Order = 5)]
	public TokenParameterT HardwareRelease { get; set; }

	[XmlIgnore]
	public bool HardwareReleaseSpecified { get; set; }

	[XmlElement(Order = 6)]
	public TokenParameterT SoftwareRelease { get; set; }

	[XmlIgnore]
	public bool SoftwareReleaseSpecified { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = DeviceProfileNamespace.Uri)]
public class SlotGroupsTSlotGroup
{
}
