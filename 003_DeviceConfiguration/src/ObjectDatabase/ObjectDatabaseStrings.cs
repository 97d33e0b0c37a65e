using System.Collections.Generic;
using System.Globalization;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
	/// <summary>
	/// The string heap of the object database. Some slices read their names, limits and element counts
	/// from it through the tables below, by the offset of the string in the heap. A string stands once
	/// in the heap, so two offsets never hold the same text.
	/// </summary>
	internal static class ObjectDatabaseStrings
	{
		private static readonly Dictionary<int, string> Heap = new Dictionary<int, string>
		{
			{ 0, "0" },
			{ 252, "254" },
			{ 262, "Transmission type" },
			{ 1298, "1" },
			{ 1340, "Highest sub-index supported" },
			{ 1960, "128" },
			{ 2322, "Interrupt mask input 1-bit low-to-high" },
			{ 2402, "Low-to-high input 0x001" },
			{ 2452, "Interrupt mask input 1-bit high-to-low" },
			{ 2532, "High-to-low input 0x001" },
			{ 3050, "Interrupt mask high-to-low 16-bit" },
			{ 3120, "Mask input 1h to 10h" },
			{ 3164, "Read input 32-bit" },
			{ 3202, "Input 1-32" },
			{ 3226, "Polarity input 32-bit" },
			{ 3272, "Polarity 1" },
			{ 3296, "Filter constant input 32-bit" },
			{ 3356, "Filter 1h to 20h" },
			{ 3392, "Interrupt mask any change 32-bit" },
			{ 10862, "SDO manager request" },
			{ 10904, "SDO manager release" },
			{ 10946, "SDO connection" },
			{ 10978, "Number of entries" },
			{ 11016, "0x00000000" },
			{ 11040, "SDO channel 1" },
			{ 11070, "SDO connection request" },
			{ 11118, "Request of node 1" },
			{ 11478, "127" },
			{ 11510, "0x7F" },
			{ 11558, "Storage format" },
			{ 11590, "Storage format node 01" },
			{ 11638, "Concise DCF" },
			{ 11664, "Concise DCF node 01" },
			{ 11706, "Store EDS files" },
			{ 11740, "Stored EDS of node 0x01" },
			{ 11790, "Node error control state" },
			{ 11842, "Error control state of node 0x01" },
			{ 11910, "Node device type" },
			{ 11946, "Device type of node 001" },
			{ 11996, "Device type local" },
			{ 12034, "Node error state" },
			{ 12390, "2" },
			{ 12408, "3" },
			{ 12828, "6" },
			{ 12914, "CiA302-4 Cycle Period" },
			{ 12960, "CiA302-4 Synchronous Window Length" },
			{ 13032, "CiA302-4 Sync Counter Overflow Value" },
			{ 13108, "CiA302-4 Emergency Inhibit Time" },
			{ 13174, "CiA302-4 Heartbeat Producer" },
			{ 13232, "Default Objects" },
			{ 13266, "0x2" },
			{ 13708, "ProductCode" },
			{ 13734, "RevisionNumber" },
			{ 13766, "SerialNumber" },
			{ 15106, "0x181" },
			{ 15542, "Store parameter field" },
			{ 15588, "0x03" },
			{ 15600, "0x1" },
			{ 15610, "save all parameters" },
			{ 15652, "save communication parameters" },
			{ 15714, "save application parameters" },
			{ 16254, "0xFFFFFFFF" },
			{ 16658, "4" },
			{ 16664, "Vendor-ID" },
			{ 16686, "Product code" },
			{ 16714, "Revision number" },
			{ 16748, "Serial number" },
			{ 16778, "Synchronous counter overflow value" },
			{ 16850, "Verify configuration" },
			{ 16894, "Configuration date" },
			{ 16934, "Configuration time" },
			{ 16974, "Store EDS" },
			{ 16996, "OS command" },
			{ 17638, "0x02" },
			{ 18858, "Receive PDO communication parameter" },
			{ 18932, "0x05" },
			{ 18974, "COB-ID used by RPDO" },
			{ 19110, "0x0000" },
			{ 19126, "Inhibit time" },
			{ 19154, "100 µs" },
			{ 19170, "Compatibility entry" },
			{ 19388, "$NODEID+0x400" },
			{ 19418, "$NODEID+0x80000400" },
			{ 19458, "$NODEID+0x40000400" },
			{ 19498, "0x80000000" },
		};

		/// <summary>
		/// Returns the string at an offset of the heap.
		/// </summary>
		internal static string Get(int offset)
		{
			return Heap[offset];
		}

		/// <summary>
		/// The skip flag of a factory. Every factory goes on to fill the object it returns, so none is skipped.
		/// </summary>
		internal static bool IsSkipped(int flag)
		{
			return false;
		}
	}

	internal static class RuntimeStrings
	{
		internal static string Get(int offset) { return ObjectDatabaseStrings.Get(offset); }

		internal static bool IsSkipped(int flag) { return ObjectDatabaseStrings.IsSkipped(flag); }
	}

	internal static class EncodedStrings
	{
		internal static string Get(int offset) { return ObjectDatabaseStrings.Get(offset); }
	}

	internal static class EncryptedStrings
	{
		internal static string Get(int offset) { return ObjectDatabaseStrings.Get(offset); }
	}

	internal static class ProtectedStrings
	{
		internal static class Table
		{
			internal static string Get(int offset) { return ObjectDatabaseStrings.Get(offset); }

			internal static bool IsFlagged(int flag) { return ObjectDatabaseStrings.IsSkipped(flag); }
		}
	}

	internal static class ProtectionRuntime
	{
		internal static string GetString(int offset) { return ObjectDatabaseStrings.Get(offset); }

		internal static bool ShouldSkip(int flag) { return ObjectDatabaseStrings.IsSkipped(flag); }
	}

	internal static class StringResources
	{
		internal static class Store
		{
			internal static string GetString(uint offset) { return ObjectDatabaseStrings.Get((int)offset); }

			internal static bool IsUnavailable(uint flag) { return ObjectDatabaseStrings.IsSkipped((int)flag); }
		}
	}

	/// <summary>
	/// Writes a number the way the object database keeps it.
	/// </summary>
	internal static class UnsignedIntConvert
	{
		internal static string ToString(int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Names and limits of the real-time Ethernet objects 0x1403/0x1404.
	/// </summary>
	internal static class StringConstants
	{
		internal const string Obj1018_00IpChecksumSupported = "IP checksum supported";

		internal const string Obj1480_00SnmxSubnetMask = "SNMX subnet mask";

		internal const string Obj1481_00SnmxManagerIp = "SNMX manager IP";

		internal const string Obj1482_00SnmxAutomaticAddressConfiguration = "SNMX automatic address configuration";

		internal const string NumberOfRealTimePorts = "Number of real-time ports";

		internal const string MinPortNumber = "2";

		internal const string MaxPortNumber = "5";

		internal const string IdentityObjectNumberOfDiagnosticObjects = "Number of diagnostic objects";
	}
}
