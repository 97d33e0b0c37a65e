using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using ContractsEnsures = System.Diagnostics.Contracts.Contract;

#if DEBUG
#endif

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
///   Provides helper methods for inspecting the TimeStamp object (0x1012) configuration.
public class TimeStampParameter
{
#region Private constants (ReadOnly)

///   OSI 3: Bitmask to determine if the device produces the TIME STAMP Protocol Message.
private const uint ProducesBitMask = 0x40000000;

///   OSI 3: Bit mask to determine if a device consumes the TIME STAMP Protocol Message.
private const uint ConsumesBitMask = 0x80000000;

///   OSI 3 to 2: Bit masks for the TIME STAMP COB-ID (identifier) used by the device.
private const uint COBIdBitMask = 536870911u;

#endregion

#region Private Fields

private readonly IObjectEntity m_timeStampObject;

#endregion

#region Public Constructors

///   Constructs an instance of the  class.
public TimeStampParameter(IDevice device)
{
	ContractsEnsures.Requires(device != null);

	this.m_timeStampObject = device[0x1012];
}

#endregion

#region Public static properties

public static ushort ObjectIndex
{
	get { return 0x1012; }
}

#endregion

#region Public properties

///   Determine if the device supports the TIME STAMP object.
public bool HasTimeStamp
{
	get { return this.m_timeStampObject != null; }
}

///   The TIME STAMP COB-ID (identifier) used by the device.
public uint CobId
{
	get
	{
		if (!HasTimeStamp)
			return 0;

		if (string.IsNullOrEmpty(this.m_timeStampObject.ParameterValue))
		{
			// try to use DefaultValue from EDS
			uint defaultValue;
			if (EdsValueParser.TryParseUnsignedInteger32(this.m_timeStampObject.DefaultValue, out defaultValue))
				return defaultValue & COBIdBitMask;
			return 0;
		}

		return this.m_timeStampObject.GetUInt32() & COBIdBitMask;
	}
	set
	{
		if (HasTimeStamp)
			UpdateTimeStampValue(value & COBIdBitMask, ConsumesTimeStamp, ProducesTimeStamp);
	}
}

///   Determines if a device consumes the TIME STAMP Protocol Message.
public bool ConsumesTimeStamp
{
	get
	{
		if (!HasTimeStamp)
			return false;

		var s = this.m_timeStampObject;
		if (string.IsNullOrEmpty(s.ParameterValue))
		{
			uint defaultValue;
			return EdsValueParser.TryParseUnsignedInteger32(s.DefaultValue, out defaultValue)
				&& (defaultValue & ConsumesBitMask) == ConsumesBitMask;
		}

		return (s.GetUInt32() & ConsumesBitMask) == ConsumesBitMask;
	}
	set
	{
		if (!HasTimeStamp || value == ConsumesTimeStamp)
			return;

		UpdateTimeStampValue(CobId, value, ProducesTimeStamp);
	}
}

///   Determines if a device produces the TIME STAMP Protocol Message.
public bool ProducesTimeStamp
{
	get
	{
		if (!HasTimeStamp)
			return false;

		var s = this.m_timeStampObject;
		if (string.IsNullOrEmpty(s.ParameterValue))
		{
			uint defaultValue;
			return EdsValueParser.TryParseUnsignedInteger32(s.DefaultValue, out defaultValue)
				&& (defaultValue & ProducesBitMask) == ProducesBitMask;
		}

		return (s.GetUInt32() & ProducesBitMask) == ProducesBitMask;
	}
	set
	{
		if (!HasTimeStamp || value == ProducesTimeStamp)
			return;

		UpdateTimeStampValue(CobId, ConsumesTimeStamp, value);
	}
}

#endregion

#region Private methods

[SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "timeStampId+0x40000000", Justification = "opertion is fine since timestamp id is masked already")]
private void UpdateTimeStampValue(uint timeStampId, bool consumesTimeStamp, bool producesTimeStamp)
{
	var value = timeStampId;
	if (consumesTimeStamp)
		value |= ConsumesBitMask;
	if (producesTimeStamp)
		value |= ProducesBitMask;

	this.m_timeStampObject.SetValue((long)value);
}

#endregion
}
}
