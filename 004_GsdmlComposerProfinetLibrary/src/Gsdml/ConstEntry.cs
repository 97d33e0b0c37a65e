/*
 * Holds a record's constant data as a byte array parsed from the comma-separated decimal text in
 * RecordDataConstT.Data, and keeps that text in step with the array. Readers take bytes at an
 * offset, and writers store multi-byte values with the most significant byte first. Every setter
 * and append rebuilds the text through UpdateConstData. RefEntry types share one instance and
 * address values in it by byte and bit offset.
 */
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;
using GsdmlComposer.Utilities.StringConversion;
using System.Linq;
using System.Text;
using TypeSizing;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    public class ConstEntry
    {
        private readonly RecordDataConstT _data;

        public ConstEntry(RecordDataConstT data)
        {
            _data = data;
            Data = ConstDataString2ByteArray();
        }

        private byte[] ConstDataString2ByteArray()
        {
            // Each comma-separated field becomes one byte, e.g. "18,52" gives {18, 52}.
            var stringArray = _data.Data.Split(',');
            return stringArray.Select(s =>
            {
                IntegerValueParser.TryParseUnsignedByte(s, out var b);
                return b;
            }).ToArray();
        }

        public byte[] Data { get; private set; }

        public byte[] GetData<T>(uint byteOffset)
        {
            // The size comes from TypeSizer, so only the fixed-size integer types it lists are
            // handled.
            var dataSize = TypeSizer.GetSizeOf<T>();
            var result = new byte[dataSize];
            System.Array.Copy(Data, byteOffset, result, 0, result.Length);
            // Bytes are stored most significant first. Reversing puts them least significant first
            // for BitConverter on a little-endian machine: stored {0x12, 0x34} read as UInt16
            // becomes {0x34, 0x12}, which converts to 0x1234.
            System.Array.Reverse(result);
            return result;
        }

        public bool GetData1(uint byteOffset, int bitOffset)
        {
            // True only when the masked bit is set, e.g. bitOffset 3 tests mask 0x08.
            return (Data[byteOffset] & 1 << bitOffset) == 1 << bitOffset;
        }

        public void SetData8(uint byteOffset, byte val)
        {
            Data[byteOffset] = val;
            UpdateConstData();
        }

        public void SetData16(uint byteOffset, ushort val)
        {
            // High byte first, e.g. 0x1234 stores 0x12 then 0x34, which is the order GetData
            // reverses.
            Data[byteOffset] = (byte)(val >> 8);
            Data[byteOffset + 1] = (byte)(val);
            UpdateConstData();
        }

        public void SetData32(uint byteOffset, uint val)
        {
            Data[byteOffset] = (byte)(val >> 24);
            Data[byteOffset + 1] = (byte)(val >> 16);
            Data[byteOffset + 2] = (byte)(val >> 8);
            Data[byteOffset + 3] = (byte)(val);
            UpdateConstData();
        }

        public void AppendObjectData(ushort index, byte subIndex, byte[] data)
        {
            // Layout is a two-byte index, a one-byte sub-index and a four-byte length, all most
            // significant first, then the payload. For example, index 0x2000, sub-index 1 and two
            // data bytes give 9 bytes: 20 00 01 00 00 00 02 followed by the data.
            var value = new byte[7 + data.Length];
            value[0] = (byte)(index >> 8);
            value[1] = (byte)index;
            value[2] = subIndex;
            value[3] = (byte)(data.Length >> 24);
            value[4] = (byte)(data.Length >> 16);
            value[5] = (byte)(data.Length >> 8);
            value[6] = (byte)(data.Length);
            data.CopyTo(value, 7);
            AppendData(value);
        }

        public void AppendData(byte[] value)
        {
            // Arrays cannot grow, so a new array replaces Data; an array obtained earlier from the
            // Data getter no longer reflects later changes.
            var newData = new byte[Data.Length + value.Length];
            Data.CopyTo(newData, 0);
            value.CopyTo(newData, Data.Length);
            Data = newData;
            UpdateConstData();
        }

        public void SetData1(uint byteOffset, int bitOffset, bool value)
        {
            Data[byteOffset] = (byte)(value ? Data[byteOffset] | (1 << bitOffset) : Data[byteOffset] & (~(1 << bitOffset)));
            UpdateConstData();
        }

        private void UpdateConstData()
        {
            _data.Data = MakeConstString(Data);
        }

        private static string MakeConstString(byte[] value)
        {
            var result = new StringBuilder();
            var lastIndex = value.Length - 1;
            // Writes each byte in decimal with ", " between bytes and nothing after the last, e.g.
            // {18, 52} becomes "18, 52"; an empty array gives an empty string.
            foreach (var val in value.Select((s, i) => new { val = s, index = i }))
                result.AppendFormat("{0}{1}", val.val, val.index == lastIndex ? string.Empty : ", ");
            return result.ToString();
        }
    }
}
