using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
#if DEBUG
#endif

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
///   Represents the Device Identity Record (0x1018).
public class DeviceIdentityRecord : ComplexDataTypeBase
{
#region Public static fields

///   The DataType of this parameter.
public static readonly DataTypes DataType = DataTypes.Identity;

#endregion

#region Private constants (ReadOnly)

///   Sub-indices of the Device Identity Record.
private enum SubIndex : byte
{
	VendorId = 1,

	ProductCode,

	RevisionNumber,

	SerialNumber
}

#endregion

#region Private Constructors

///   Prevents a default instance of the  class from being created.
private DeviceIdentityRecord(IObjectEntity objectEntry)
	: base(objectEntry)
{
}

#endregion

#region Public static properties

///   Object Dictionary index for the Device Identity. The value is OD index  0x1018.
public static ushort ObjectIndex
{
	get { return 0x1018; }
}

#endregion

#region Public Properties

public uint VendorId
{
	get
	{
		Contract.Ensures(Contract.Result<uint>() >= 0);

		var value = this.GetVendorIdString();
		return TryParseUnsignedInteger32OrReturnZero(value);
	}
	set { SetVendorId(value); }
}

public uint ProductCode
{
	get
	{
		Contract.Ensures(Contract.Result<uint>() >= 0);

		var value = GetProductCodeString();
		return TryParseUnsignedInteger32OrReturnZero(value);
	}
	set { SetProductCode(value); }
}

public uint RevisionNumber
{
	get
	{
		Contract.Ensures(Contract.Result<uint>() >= 0);

		var value = this.GetRevisionNumberString();
		return TryParseUnsignedInteger32OrReturnZero(value);
	}
	set { SetRevisionNumber(value); }
}

public uint SerialNumber
{
	get
	{
		Contract.Ensures(Contract.Result<uint>() >= 0);

		var value = this.GetSerialNumberString();
		return TryParseUnsignedInteger32OrReturnZero(value);
	}
	set { SetSerialNumber(value); }
}

#endregion

#region Private methods

private string GetVendorIdString()
{
	Contract.Ensures(Contract.Result<string>() != null);

	return GetValue(SubIndex.VendorId);
}

private string GetProductCodeString()
{
	Contract.Ensures(Contract.Result<string>() != null);

	return GetValue(SubIndex.ProductCode);
}

private string GetRevisionNumberString()
{
	Contract.Ensures(Contract.Result<string>() != null);

	return GetValue(SubIndex.RevisionNumber);
}

private string GetSerialNumberString()
{
	Contract.Ensures(Contract.Result<string>() != null);

	return GetValue(SubIndex.SerialNumber);
}

private void SetVendorId(uint value)
{
	SetValue(SubIndex.VendorId, value);
}

private void SetProductCode(uint value)
{
	SetValue(SubIndex.ProductCode, value);
}

private void SetRevisionNumber(uint value)
{
	SetValue(SubIndex.RevisionNumber, value);
}

private void SetSerialNumber(uint value)
{
	SetValue(SubIndex.SerialNumber, value);
}

private string GetValue(SubIndex si)
{
	Contract.Ensures(Contract.Result<string>() != null);
	return GetParameterValueOrDefault((byte)si);
}

private void SetValue(SubIndex si, ulong value)
{
	SetParameterValue((byte)si, value);
}

#endregion

#region Public static methods

///   Creates a new instance of the .
///<param name="device">The deive from the project workspace.</param>
///   A new instance of the 
public static DeviceIdentityRecord Create(IDevice device)
{
	return new DeviceIdentityRecord(device[0x1018]);
}

#endregion
}
}
