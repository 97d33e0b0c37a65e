/*
 * Provides typed views over single values inside a shared ConstEntry, each located by a
 * ParameterRecordDataTRef that supplies its data type, byte offset and bit offset.
 * RefEntryBase<T>.Value calls the abstract GetValue and SetValue. Each concrete class implements
 * these for one width (8, 16 or 32 bits, or a single bit) by calling the matching ConstEntry
 * reader or writer. After writing, SetValue also stores the new value as text in the reference's
 * DefaultValue and marks it specified. With a null reference, the getters return defaults and the
 * Value and string DefaultValue setters do nothing.
 */
using System;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;
using GsdmlComposer.Utilities.StringConversion;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    public abstract class RefEntryBaseBase
    {
        private readonly ParameterRecordDataTRef _gsdmlData;
        protected readonly ConstEntry ConstEntry;

        protected abstract object GetValue();
        protected abstract void SetValue(object value);

        protected RefEntryBaseBase(ParameterRecordDataTRef data, ConstEntry constEntry)
        {
            _gsdmlData = data;
            ConstEntry = constEntry;
        }

        /// <summary>
        /// A null reference means the entry is absent; the members below fall back to Bit, offset 0
        /// and empty text instead of dereferencing it.
        /// </summary>
        protected bool EntryExists { get { return _gsdmlData != null; } }

        public DataTypeEnumT DataType { get { return EntryExists ? _gsdmlData.DataType : DataTypeEnumT.Bit; } }

        public uint ByteOffset { get { return EntryExists ? _gsdmlData.ByteOffset : 0; } }

        public UInt32 BitOffset
        {
            get
            {
                if (!EntryExists)
                    return 0;
                // The reference holds BitOffset as text, so it is parsed again on every read.
                IntegerValueParser.TryParseUnsignedInteger32(_gsdmlData.BitOffset, out UInt32 result);
                return result;
            }
        }

        public string DefaultValue
        {
            get => EntryExists ? _gsdmlData.DefaultValue : string.Empty;
            set
            {
                if (EntryExists) _gsdmlData.DefaultValue = value;
            }
        }

        /// <summary>
        /// This method has no null check, unlike the DefaultValue setter. It is reached only
        /// through SetValue, which Value calls only when the entry exists.
        /// </summary>
        protected void SetDefaultValue(string v)
        {
            _gsdmlData.DefaultValue = v;
            _gsdmlData.DefaultValueSpecified = true;
        }
    }

    public abstract class RefEntryBase<T> : RefEntryBaseBase where T : struct
    {
        protected RefEntryBase(ParameterRecordDataTRef data, ConstEntry constEntry) : base(data, constEntry) { }

        public T Value
        {
            // The boxed object from GetValue is cast to T, so each subclass must return exactly
            // its own T.
            get { return EntryExists ? (T)GetValue() : default(T); }
            set
            {
                if (EntryExists) SetValue(value);
            }
        }

        /// <summary>
        /// This typed DefaultValue is a plain auto-property that hides the base class's string one.
        /// It never touches the reference, and code holding a RefEntryBaseBase still sees the
        /// string version.
        /// </summary>
        public T DefaultValue { get; set; }
    }

    public class RefEntryUnsigned8 : RefEntryBase<byte>
    {
        public RefEntryUnsigned8(ParameterRecordDataTRef data, ConstEntry constEntry) : base(data, constEntry) { }

        protected override object GetValue()
        {
            var bytes = ConstEntry.GetData<byte>(this.ByteOffset);
            return bytes[0];
        }

        protected override void SetValue(object value)
        {
            ConstEntry.SetData8(this.ByteOffset, ((byte)value));
            SetDefaultValue(((byte)value).ToString());
        }
    }

    public class RefEntryUnsigned16 : RefEntryBase<UInt16>
    {
        public RefEntryUnsigned16(ParameterRecordDataTRef data, ConstEntry constEntry) : base(data, constEntry) { }

        protected override object GetValue()
        {
            var bytes = ConstEntry.GetData<UInt16>(this.ByteOffset);
            // GetData has already reversed the high-first stored bytes, so this conversion
            // recovers the written value on a little-endian machine.
            return BitConverter.ToUInt16(bytes, 0);
        }

        protected override void SetValue(object value)
        {
            ConstEntry.SetData16(this.ByteOffset, ((UInt16)value));
            SetDefaultValue(((UInt16)value).ToString());
        }
    }

    public class RefEntryUnsigned32 : RefEntryBase<UInt32>
    {
        public RefEntryUnsigned32(ParameterRecordDataTRef data, ConstEntry constEntry) : base(data, constEntry) { }

        protected override object GetValue()
        {
            var bytes = ConstEntry.GetData<UInt32>(this.ByteOffset);
            return BitConverter.ToUInt32(bytes, 0);
        }

        protected override void SetValue(object value)
        {
            ConstEntry.SetData32(this.ByteOffset, ((UInt32)value));
            SetDefaultValue(((UInt32)value).ToString());
        }
    }

    public class RefEntryBit : RefEntryBase<bool>
    {
        public RefEntryBit(ParameterRecordDataTRef data, ConstEntry constEntry) : base(data, constEntry) { }

        protected override object GetValue()
        {
            // BitOffset is narrowed to int because ConstEntry shifts by an int.
            return ConstEntry.GetData1(this.ByteOffset, ((int)BitOffset));
        }

        protected override void SetValue(object value)
        {
            ConstEntry.SetData1(this.ByteOffset, ((int)BitOffset), ((bool)value));
            // Bits are recorded as "1" or "0" rather than as bool text.
            SetDefaultValue(((bool)value) ? "1" : "0");
        }
    }
}
