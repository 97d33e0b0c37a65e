using System;
using System.Security.Permissions;
using GsdmlComposer.DeviceConfiguration.Interfaces;

#if DEBUG
#endif

using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.Serialization;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
///   Represents the section for the device commissioning/configuration (serialized in device XDD file).
[Serializable]
public partial class DeviceComissioning : ConfigSection, IDeviceComissioning, ISerializable
{
#region Private fields
private byte m_nodeId;
private string m_nodeName;
private int m_baudrate;
private Int32 m_netNumber;
private string m_networkname;
private Int32 m_CANopenManager;
private Int32 m_LSS_SerialNumber;

#endregion

#region Public Constructors
/// try to get information
protected DeviceComissioning(SerializationInfo info, StreamingContext context)
: base(info, context)
{
	NodeId = info.GetByte(SerializationTags.NodeId);
	NetworkName = info.GetString(SerializationTags.NetworkName);
	NodeName = info.GetString(SerializationTags.NodeName);
	NetNumber = info.GetInt32(SerializationTags.NetNumber);
	Baudrate = info.GetInt32(SerializationTags.Baudrate);
	CANopenManager = info.GetInt32(SerializationTags.CANopenManager);
	LSS_SerialNumber = info.GetInt32(SerializationTags.LSS_SerialNumber);
}

public DeviceComissioning(IDeviceComissioning deviceComissioning)
	: base(deviceComissioning)
{
	NodeId = deviceComissioning.NodeId;
	NodeName = deviceComissioning.NodeName;
	Baudrate = deviceComissioning.Baudrate;
	NetNumber = deviceComissioning.NetNumber;
	NetworkName = deviceComissioning.NetworkName;
	CANopenManager = deviceComissioning.CANopenManager;
	LSS_SerialNumber = deviceComissioning.LSS_SerialNumber;
}

#endregion

#region IDeviceComissioning Members
#region	NodeID

public byte NodeId
{
	get { return this.m_nodeId; }
	set { this.m_nodeId = value; }
}

#endregion
#region	NodeName

public string NodeName
{
	get { return this.m_nodeName; }
	set { this.m_nodeName = value; }
}

#endregion
#region	Baudrate

public int Baudrate
{
	get { return this.m_baudrate; }
	set { this.m_baudrate = value; }
}

#endregion

#region	NetNumber
public Int32 NetNumber
{
	get { return this.m_netNumber; }
	set { this.m_netNumber = value; }
}

#endregion

#region	NetworkName
public string NetworkName
{
	get { return this.m_networkname; }
	set { this.m_networkname = value; }
}

#endregion

#region CANopenManager
public Int32 CANopenManager
{
	get { return this.m_CANopenManager; }
	set { this.m_CANopenManager = value; }
}
#endregion


#region LSS_SerialNumber
public Int32 LSS_SerialNumber
{
	get { return this.m_LSS_SerialNumber; }
	set { this.m_LSS_SerialNumber = value; }
}
#endregion

#endregion

#region Implementation of ISerializable
///   Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
///<param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param><param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param><exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
{
	base.GetObjectData(info, context);
	info.AddValue(SerializationTags.NodeId, this.NodeId);
	info.AddValue(SerializationTags.NodeName, this.NodeName);
	info.AddValue(SerializationTags.Baudrate, this.Baudrate);
	info.AddValue(SerializationTags.NetNumber, this.NetNumber);
	info.AddValue(SerializationTags.NetworkName, this.NetworkName);
	info.AddValue(SerializationTags.CANopenManager, this.CANopenManager);
	info.AddValue(SerializationTags.LSS_SerialNumber, this.LSS_SerialNumber);

}

#endregion

#region Public static properties

public static IDeviceComissioning Empty = new DeviceComissioning();

#endregion
}
}
