/*
 * Declares the settings that describe a device (eight baud-rate flags, PDO counts, boot-up and LSS
 * flags, vendor and product strings) and an abstract class that the Code Contracts attributes pair
 * with it. That class implements every member explicitly. Flag and number members are kept in
 * private fields. Every string member except the inherited Name reads as empty and ignores writes.
 */
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
/// <summary>
/// Points the Code Contracts tooling to DeviceInfoContract for this interface's conditions; this
/// attribute and the ContractClassFor attribute below must name each other.
/// </summary>
[ContractClass(typeof(DeviceInfoContract))]
public interface IDeviceInfo : IConfigSection
{
/// <summary>
/// One flag per baud rate. The flags are independent, so any combination can be set, including
/// none.
/// </summary>
bool BaudRate10 { get; set; }
bool BaudRate1000 { get; set; }
bool BaudRate125 { get; set; }
bool BaudRate20 { get; set; }
bool BaudRate250 { get; set; }
bool BaudRate50 { get; set; }
bool BaudRate500 { get; set; }
bool BaudRate800 { get; set; }

byte CompactPdo { get; set; }

string DynamicChannelsSupported { get; set; }

int Granularity { get; set; }

bool GroupMessaging { get; set; }

bool LssSupported { get; set; }

/// <summary>
/// Counts of receive and transmit PDOs, held as ushort, so the range is 0 to 65535.
/// </summary>
ushort NrOfRxPdo { get; set; }
ushort NrOfTxPdo { get; set; }

string OrderCode { get; set; }

string ProductName { get; set; }
string ProductNumber { get; set; }

bool SimpleBootUpMaster { get; set; }
bool SimpleBootUpSlave { get; set; }

string VendorName { get; set; }
string VendorNumber { get; set; }
string ProductRevision { get; set; }
}

/// <summary>
/// Abstract, and internal by default since it has no modifier, so it is never created directly.
/// Explicit implementation keeps its members reachable only through the interface.
/// </summary>
[ContractClassFor(typeof(IDeviceInfo))]
abstract class DeviceInfoContract : IDeviceInfo
{
private bool m_baudRate10;
private bool m_baudRate1000;
private bool m_baudRate125;
private bool m_baudRate20;
private bool m_baudRate250;
private bool m_baudRate50;
private bool m_baudRate500;
private bool m_baudRate800;
private byte m_compactPdo;
private int m_granularity;
private bool m_groupMessaging;
private bool m_lssSupported;
private ushort m_nrOfRxPdo;
private ushort m_nrOfTxPdo;
private bool m_simpleBootUpMaster;
private bool m_simpleBootUpSlave;
private string m_name;

bool IDeviceInfo.BaudRate10
{
get { return m_baudRate10; }
set { m_baudRate10 = value; }
}

bool IDeviceInfo.BaudRate1000
{
get { return m_baudRate1000; }
set { m_baudRate1000 = value; }
}

bool IDeviceInfo.BaudRate125
{
get { return m_baudRate125; }
set { m_baudRate125 = value; }
}

bool IDeviceInfo.BaudRate20
{
get { return m_baudRate20; }
set { m_baudRate20 = value; }
}

bool IDeviceInfo.BaudRate250
{
get { return m_baudRate250; }
set { m_baudRate250 = value; }
}

bool IDeviceInfo.BaudRate50
{
get { return m_baudRate50; }
set { m_baudRate50 = value; }
}

bool IDeviceInfo.BaudRate500
{
get { return m_baudRate500; }
set { m_baudRate500 = value; }
}

bool IDeviceInfo.BaudRate800
{
get { return m_baudRate800; }
set { m_baudRate800 = value; }
}

byte IDeviceInfo.CompactPdo
{
get { return m_compactPdo; }
set { m_compactPdo = value; }
}

/// <summary>
/// Always reads back string.Empty. The setter discards the value, unlike the field-backed members.
/// </summary>
string IDeviceInfo.DynamicChannelsSupported
{
get { return string.Empty; }
set { }
}

int IDeviceInfo.Granularity
{
get { return m_granularity; }
set { m_granularity = value; }
}

bool IDeviceInfo.GroupMessaging
{
get { return m_groupMessaging; }
set { m_groupMessaging = value; }
}

bool IDeviceInfo.LssSupported
{
get { return m_lssSupported; }
set { m_lssSupported = value; }
}

ushort IDeviceInfo.NrOfRxPdo
{
get { return m_nrOfRxPdo; }
set { m_nrOfRxPdo = value; }
}

ushort IDeviceInfo.NrOfTxPdo
{
get { return m_nrOfTxPdo; }
set { m_nrOfTxPdo = value; }
}

string IDeviceInfo.OrderCode
{
get { return string.Empty; }
set { }
}

string IDeviceInfo.ProductName
{
get { return string.Empty; }
set { }
}

string IDeviceInfo.ProductNumber
{
get { return string.Empty; }
set { }
}

bool IDeviceInfo.SimpleBootUpMaster
{
get { return m_simpleBootUpMaster; }
set { m_simpleBootUpMaster = value; }
}

bool IDeviceInfo.SimpleBootUpSlave
{
get { return m_simpleBootUpSlave; }
set { m_simpleBootUpSlave = value; }
}

string IDeviceInfo.VendorName
{
get { return string.Empty; }
set { }
}

string IDeviceInfo.VendorNumber
{
get { return string.Empty; }
set { }
}

string IDeviceInfo.ProductRevision
{
get { return string.Empty; }
set { }
}

/// <summary>
/// Name comes from IConfigSection and, unlike the other strings here, is stored in m_name, so it
/// stays null until set.
/// </summary>
string IConfigSection.Name
{
get { return m_name; }
set { m_name = value; }
}
}
}
