using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
public enum DataItemTypeEnumT
{
	Integer8,
	Integer16,
	Integer32,
	Integer64,
	Unsigned8,
	Unsigned16,
	Unsigned32,
	Unsigned64,
	Float32,
	Float64,
	Date,
	[XmlEnum("TimeOfDay with date indication")]
	TimeOfDaywithdateindication,
	[XmlEnum("TimeOfDay without date indication")]
	TimeOfDaywithoutdateindication,
	[XmlEnum("TimeDifference with date indication")]
	TimeDifferencewithdateindication,
	[XmlEnum("TimeDifference without date indication")]
	TimeDifferencewithoutdateindication,
	NetworkTime,
	NetworkTimeDifference,
	VisibleString,
	OctetString,
	[XmlEnum("Unsigned8+Unsigned8")]
	Unsigned8Unsigned8,
	[XmlEnum("Float32+Unsigned8")]
	Float32Unsigned8,
	[XmlEnum("Float32+Status8")]
	Float32Status8,
	F_MessageTrailer4Byte,
	F_MessageTrailer5Byte
}
[GeneratedCode("System.Xml", "4.0.30319.225")]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
public enum DataTypeEnumT
{
	Bit,
	BitArea,
	Integer8,
	Integer16,
	Integer32,
	Integer64,
	Unsigned8,
	Unsigned16,
	Unsigned32,
	Unsigned64,
	Float32,
	Float64,
	Date,
	[XmlEnum("TimeOfDay with date indication")]
	TimeOfDaywithdateindication,
	[XmlEnum("TimeOfDay without date indication")]
	TimeOfDaywithoutdateindication,
	[XmlEnum("TimeDifference with date indication")]
	TimeDifferencewithdateindication,
	[XmlEnum("TimeDifference without date indication")]
	TimeDifferencewithoutdateindication,
	NetworkTime,
	NetworkTimeDifference,
	VisibleString,
	OctetString
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
public enum ExtChannelAddValueDataItemTypeEnumT
{
	Integer8,
	Integer16,
	Integer32,
	Unsigned8,
	Unsigned16,
	Unsigned32,
	Float32,
	[XmlEnum("TimeOfDay without date indication")]
	TimeOfDaywithoutdateindication,
	[XmlEnum("TimeDifference without date indication")]
	TimeDifferencewithoutdateindication,
	VisibleString,
	OctetString
}
[GeneratedCode("System.Xml", "4.0.30319.225")]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
public enum F_CRC_LengthEnumT
{
	[XmlEnum("2-Byte-CRC")]
	Item2ByteCRC,
	[XmlEnum("3-Byte-CRC")]
	Item3ByteCRC,
	[XmlEnum("4-Byte-CRC")]
	Item4ByteCRC
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
public enum F_CheckEnumT
{
	Check,
	NoCheck
}
[Serializable]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
public enum F_SIL_EnumT
{
	SIL1,
	SIL2,
	SIL3,
	NoSIL
}
[GeneratedCode("System.Xml", "4.0.30319.225")]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
public enum FamilyEnumT
{
	General,
	Drives,
	[XmlEnum("Switching Devices")]
	SwitchingDevices,
	[XmlEnum("I/O")]
	IO,
	Valves,
	Controllers,
	HMI,
	Encoders,
	[XmlEnum("NC/RC")]
	NCRC,
	Gateway,
	PLCs,
	[XmlEnum("Ident Systems")]
	IdentSystems,
	[XmlEnum("PA Profiles")]
	PAProfiles,
	[XmlEnum("Network Components")]
	NetworkComponents,
	Sensors
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
[GeneratedCode("System.Xml", "4.0.30319.225")]
public enum GraphicsTypeEnumT
{
	DeviceSymbol,
	DeviceIcon
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
[GeneratedCode("System.Xml", "4.0.30319.225")]
public enum IODataConsistencyEnumT
{
	[XmlEnum("Item consistency")]
	Itemconsistency,
	[XmlEnum("All items consistency")]
	Allitemsconsistency
}
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
[XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
public enum ItemsChoiceType
{
	[XmlEnum("##any:")]
	Item,
	XPath,
	XSLT
}
[XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
public enum ItemsChoiceType1
{
	[XmlEnum("##any:")]
	Item,
	X509CRL,
	X509Certificate,
	X509IssuerSerial,
	X509SKI,
	X509SubjectName
}
[Serializable]
[XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
[GeneratedCode("System.Xml", "4.0.30319.225")]
public enum ItemsChoiceType2
{
	[XmlEnum("##any:")]
	Item,
	KeyName,
	KeyValue,
	MgmtData,
	PGPData,
	RetrievalMethod,
	SPKIData,
	X509Data
}
[GeneratedCode("System.Xml", "4.0.30319.225")]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
public enum LinkStateDiagnosisEnumT
{
	Up,
	Down,
	[XmlEnum("Up+Down")]
	UpDown
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
public enum MAUTypeEnumT
{
	[XmlEnum("100BASETXFD")]
	Item100BASETXFD,
	[XmlEnum("100BASEFXFD")]
	Item100BASEFXFD,
	[XmlEnum("1000BASEXFD")]
	Item1000BASEXFD,
	[XmlEnum("1000BASELXFD")]
	Item1000BASELXFD,
	[XmlEnum("1000BASESXFD")]
	Item1000BASESXFD,
	[XmlEnum("1000BASETFD")]
	Item1000BASETFD,
	[XmlEnum("10GigBASEFX")]
	Item10GigBASEFX
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
public enum ProfileClassID_DataType
{
	AIP,
	Process,
	InformationExchange,
	Resource,
	Device,
	CommunicationNetwork,
	Equipment,
	Human,
	Material
}
[GeneratedCode("System.Xml", "4.0.30319.225")]
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[Serializable]
public enum RTClassEnumT
{
	Class1,
	Class2,
	Class3
}
[XmlType(Namespace = "http://www.profibus.com/GSDML/2003/11/Primitives")]
[GeneratedCode("System.Xml", "4.0.30319.225")]
[Serializable]
public enum SyncRoleEnumT
{
	SyncMaster,
	SyncMasterRedundant,
	SyncSlave,
	[XmlEnum("SyncMaster+SyncSlave")]
	SyncMasterSyncSlave,
	[XmlEnum("SyncMasterRedundant+SyncSlave")]
	SyncMasterRedundantSyncSlave
}
