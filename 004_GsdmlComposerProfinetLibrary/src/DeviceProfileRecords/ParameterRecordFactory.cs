/*
 * Builds the parameter record descriptions of a device profile as generated schema objects. Each
 * record carries an index, a total byte length, one constant data block of that length, a
 * localized name and a list of field references. A field reference gives the data type, byte
 * offset, optional bit offset, default value and visibility. CreateParameterRecords returns one
 * 48-byte record at index 0, and the extended flag decides which fields it lists;
 * CreateFixedParameterRecords returns a 16-byte record at index 1 and a 1-byte record at index 2.
 * Both build every field through CreateRef and every constant block through CreateConstData, and
 * both turn MessageTable keys into labels through the caller's getText delegate.
 */
namespace DeviceProfileRecords {
    using System;
    using System.Linq;
    using System.Text;
    using GsdmlComposer.ProfinetLibrary.Gsdml;
    using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;
    using GsdmlComposer.ProfinetLibrary.Resources;

    /// <summary>
    /// Builds the parameter record data of the device profile
    /// </summary>    
    internal static class ParameterRecordFactory {

        /// <summary>
        /// Creates the parameter record with its data references
        /// </summary>
        internal static ParameterRecordDataT[] CreateParameterRecords(Func<string, string> getText, string nameTextId, bool extended) {
            // Builds the single record at index 0, whose constant block and Length are both 48
            // bytes. The Ref list chosen below is assigned to result, and result is what gets
            // returned. getText resolves nameTextId for the record name, and it also resolves the
            // label key of every field.
            ParameterRecordDataT result, record = new ParameterRecordDataT();
            // The record has one constant entry that covers all 48 bytes. It starts at byte 0, but
            // ByteOffsetSpecified is false, so only the data string is marked for output.
            record.Const = new RecordDataConstT[] {
            new RecordDataConstT {
                ByteOffset = 0,
                ByteOffsetSpecified = false,
                Data = CreateConstData(48),
                DataSpecified = true}};
            // The Specified flags follow the XmlSerializer convention: an optional member is
            // written only when its flag is true, whatever value the member holds.
            record.ConstSpecified = true;
            record.Index = 0;
            record.IndexSpecified = true;
            // Length must reach the end of the last field. The highest reference is an Unsigned32
            // at byte 44, which covers bytes 44 to 47, so 44 + 4 = 48.
            record.Length = 48;
            record.LengthSpecified = true;
            record.TransferSequence = 0;
            // The transfer sequence is held at zero but left unspecified, so it is not emitted for
            // this record.
            record.TransferSequenceSpecified = false;
            // RefSpecified is set here, before Ref is filled in. Both branches below assign a
            // non-empty Ref array, so the flag always matches the content.
            record.RefSpecified = true;
            record.Name = new LocalizableTextParameterT {
                TextId = getText(nameTextId),
                TextIdSpecified = true};
            record.NameSpecified = true;
            result = record;
            // The two layouts share every byte offset from 0 through 44. The extended list differs
            // in two ways: the byte-0 field has a different label key, and five extra Bit fields
            // at byte 19 carry bit offsets 1 to 5. That gives 19 references against 14. The
            // byte-19 Bit field with no bit offset appears in both lists.
            if (extended) {
                // Fields are listed in byte-offset order. Unsigned8 fields sit at 0, 1 and 2.
                // Unsigned16 fields sit at 3, 5 and 7, covering 3-4, 5-6 and 7-8. Next come an
                // Unsigned8 at 9, Unsigned32 fields at 10-13 and 14-17, an Unsigned8 at 18 and
                // bits at 19. Unsigned16 fields follow at 20-21 and 22-23, and an Unsigned32 at
                // 44-47. Bytes 24 to 43 have no reference. Every field is non-changeable, and only
                // the fields at bytes 0, 10, 14 and 18 are hidden.
                result.Ref = new ParameterRecordDataTRef[] {
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        0,
                        MessageTable.Get(758),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(764))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        1,
                        MessageTable.Get(758),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(800))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        2,
                        MessageTable.Get(758),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(824))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        3,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(848))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        5,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(888))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        7,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(928))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        9,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(952))),
                    CreateRef(
                        DataTypeEnumT.Unsigned32,
                        10,
                        MessageTable.Get(842),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(988))),
                    CreateRef(
                        DataTypeEnumT.Unsigned32,
                        14,
                        MessageTable.Get(842),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(1044))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        18,
                        MessageTable.Get(842),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(1098))),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1126))),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1160)),
                        1),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1190)),
                        2),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1218)),
                        3),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1278)),
                        4),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1326)),
                        5),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        20,
                        MessageTable.Get(1380),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1390))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        22,
                        MessageTable.Get(1380),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1426))),
                    CreateRef(
                        DataTypeEnumT.Unsigned32,
                        44,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1460))),
                };
            } else {
                // The non-extended list has the same offsets, types, defaults and visibility as
                // the extended one, minus the five numbered bits. Its byte-0 field uses the label
                // key that byte 0 of both fixed records also uses.
                result.Ref = new ParameterRecordDataTRef[] {
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        0,
                        MessageTable.Get(758),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(1494))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        1,
                        MessageTable.Get(758),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(800))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        2,
                        MessageTable.Get(758),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(824))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        3,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(848))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        5,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(888))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        7,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(928))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        9,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(952))),
                    CreateRef(
                        DataTypeEnumT.Unsigned32,
                        10,
                        MessageTable.Get(842),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(988))),
                    CreateRef(
                        DataTypeEnumT.Unsigned32,
                        14,
                        MessageTable.Get(842),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(1044))),
                    CreateRef(
                        DataTypeEnumT.Unsigned8,
                        18,
                        MessageTable.Get(842),
                        false,
                        false,
                        null,
                        getText(MessageTable.Get(1098))),
                    CreateRef(
                        DataTypeEnumT.Bit,
                        19,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1126))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        20,
                        MessageTable.Get(1380),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1390))),
                    CreateRef(
                        DataTypeEnumT.Unsigned16,
                        22,
                        MessageTable.Get(1380),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1426))),
                    CreateRef(
                        DataTypeEnumT.Unsigned32,
                        44,
                        MessageTable.Get(842),
                        false,
                        true,
                        null,
                        getText(MessageTable.Get(1460))),
                };
            }
            // The single record is wrapped in a one-element array, so this method returns the same
            // array type as CreateFixedParameterRecords.
            return new ParameterRecordDataT[1] { result };
        }
        /// <summary>
        /// Returns two records whose layouts do not depend on any flag; both use the same name key.
        /// Index 1 is 16 bytes long. Its fields are an Unsigned8 at 0, an Unsigned32 at 1-4, an
        /// Unsigned8 at 5, an Unsigned32 at 6-9, an Unsigned8 at 10, Unsigned16 fields at 11-12 and
        /// 13-14, and an Unsigned8 at 15. The last field therefore ends exactly at 16. Index 2 is 1
        /// byte long and holds one hidden Unsigned8.
        /// </summary>
        internal static ParameterRecordDataT[] CreateFixedParameterRecords(Func<string, string> getText) {
            return new ParameterRecordDataT[2] {
                new ParameterRecordDataT {
                    // In each record the CreateConstData argument equals the Length assigned
                    // below: 16 here and 1 in the second record. Change both together. In both
                    // records only the byte-0 field is hidden, the rest are visible, and none is
                    // changeable. The fields at bytes 5 and 10 share one label key.
                    Const = new RecordDataConstT[1] { new RecordDataConstT { ByteOffset = 0, ByteOffsetSpecified = false, Data = CreateConstData(16), DataSpecified = true } },
                    ConstSpecified = true,
                    Index = 1,
                    IndexSpecified = true,
                    TransferSequence = 0,
                    TransferSequenceSpecified = false,
                    Length = (uint)16,
                    LengthSpecified = true,
                    Name = new LocalizableTextParameterT { TextId = getText(MessageTable.Get(1756)), TextIdSpecified = true },
                    NameSpecified = true,
                    Ref = new ParameterRecordDataTRef[] {
                        CreateRef(
                            DataTypeEnumT.Unsigned8,
                            0,
                            MessageTable.Get(758), false, false, null, getText(MessageTable.Get(1494))),
                        CreateRef(
                            DataTypeEnumT.Unsigned32,
                            1,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1524))),
                        CreateRef(
                            DataTypeEnumT.Unsigned8,
                            5,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1576))),
                        CreateRef(
                            DataTypeEnumT.Unsigned32,
                            6,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1614))),
                        CreateRef(
                            DataTypeEnumT.Unsigned8,
                            10,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1576))),
                        CreateRef(
                            DataTypeEnumT.Unsigned16,
                            11,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1666))),
                        CreateRef(
                            DataTypeEnumT.Unsigned16,
                            13,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1694))),
                        CreateRef(
                            DataTypeEnumT.Unsigned8,
                            15,
                            MessageTable.Get(842), false, true, null, getText(MessageTable.Get(1720)))},
                    RefSpecified = true},
                new ParameterRecordDataT {
                    Const = new RecordDataConstT[1] { new RecordDataConstT { ByteOffset = 0, ByteOffsetSpecified = false, Data = CreateConstData(1), DataSpecified = true } }, 
                    ConstSpecified = true, 
                    Index = 2, 
                    IndexSpecified = true,
                    TransferSequence = 0,
                    TransferSequenceSpecified = false,
                    Length = (uint)1, 
                    LengthSpecified = true, 
                    Name = new LocalizableTextParameterT { TextId = getText(MessageTable.Get(1756)), TextIdSpecified = true }, 
                    NameSpecified = true,
                    Ref = new ParameterRecordDataTRef[] { 
                        CreateRef(
                            DataTypeEnumT.Unsigned8, 
                            0, 
                            MessageTable.Get(758),
                            false,false,null,getText(MessageTable.Get(1494)))},
                    RefSpecified = true},
            };
        }

        /// <summary>
        /// Creates a ParameterRecordDataTRef
        /// </summary>
        /// <param name="dataType">Data type of the parameter</param>
        /// <param name="byteOffset">Byte offset of the parameter</param>
        /// <param name="defaultValue">Default value for this parameter</param>
        /// <param name="changeable">Is this parameter changeable by the user</param>
        /// <param name="visible">Is this parameter visible to the user</param>
        /// <param name="allowedValues">Allowed values for this parameter</param>
        /// <param name="textId">Label text for this parameter</param>
        /// <param name="bitOffset">Bit offset of the parameter</param>
        private static ParameterRecordDataTRef CreateRef(DataTypeEnumT dataType, uint byteOffset, string defaultValue, bool changeable, bool visible, string allowedValues, string textId, byte? bitOffset = default) {
            // Every reference sets DataType, ByteOffset, DefaultValue, Changeable, Visible and
            // TextId, and marks each one as specified, even when Changeable or Visible is false.
            // Only the bit offset and the allowed values may be left out of the output.
            ParameterRecordDataTRef reference = new ParameterRecordDataTRef();
            reference.DefaultValue = defaultValue;
            reference.DefaultValueSpecified = true;
            reference.DataType = dataType;
            reference.DataTypeSpecified = true;
            reference.ByteOffset = byteOffset;
            reference.ByteOffsetSpecified = true;
            // With no bitOffset the flag is false and the stored string is empty. With bitOffset
            // 3, the nullable's ToString returns "3" and the flag is true. This is how the five
            // numbered bits at byte 19 differ from the unnumbered one.
            reference.BitOffsetSpecified = bitOffset.HasValue;
            reference.BitOffset = bitOffset.HasValue ? bitOffset.ToString() : string.Empty;
            reference.Changeable = changeable;
            reference.ChangeableSpecified = true;
            reference.Visible = visible;
            reference.VisibleSpecified = true;
            // textId arrives already resolved by the caller's getText and is stored as given; this
            // method does no lookup of its own.
            reference.TextId = textId;
            reference.TextIdSpecified = true;
            reference.AllowedValues = allowedValues;
            // AllowedValues is marked for output only when it is non-empty. Every call in this
            // class passes null, so no reference built here emits it.
            reference.AllowedValuesSpecified = !string.IsNullOrEmpty(allowedValues);
            return reference;
        }
        /// <summary>
        /// Builds the constant data string for a record of the given byte length. The first element
        /// comes from one MessageTable entry, and each of the remaining length - 1 elements comes
        /// from a second entry. For example, length 16 gives one leading element plus 15 appended
        /// ones.
        /// </summary>
        private static string CreateConstData(int length) {
            // The StringBuilder starts with the first element, so the result is never empty. For a
            // length of 0 or 1 the string holds only this element.
            StringBuilder data = new StringBuilder(MessageTable.Get(1788));
            // The loop counter starts at 1 because the first element is already in place. For the
            // 1-byte record at index 2 the body never runs, and for the 48-byte record it runs 47
            // times.
            for (int i = 1; i < length; i++) {
                data.Append(MessageTable.Get(1800));
            }
            // The string is returned whole and becomes the Data of the record's single constant
            // entry.
            return data.ToString();
        }
    }
}
