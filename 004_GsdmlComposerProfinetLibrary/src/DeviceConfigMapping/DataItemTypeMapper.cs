/*
 * Translates a device-configuration data type into the GSDML data item type of the V220 device
 * profile through one stateless switch. Each supported type maps to a GSDML type of the same size
 * or the next larger size with the same signedness. A listed set of types is rejected with
 * InvalidCastException, and any other unlisted value raises ArgumentOutOfRangeException.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

namespace DeviceConfigMapping
{
    /// <summary>
    /// Hilfsklasse für die Abbildung der Datentypen auf GSDML-Datentypen
    /// </summary>
    internal static class DataItemTypeMapper
    {
        /// <summary>
        /// Returns straight from the switch without storing anything, so callers must be ready for
        /// the two exception types it can throw.
        /// </summary>
        internal static DataItemTypeEnumT ToDataItemType(DataTypes pDeviceConfDataType)
        {
            switch (pDeviceConfDataType)
            {
                //(Boolean)
                case DataTypes.Boolean:
                    // Boolean has no GSDML entry of its own here and is carried as an unsigned
                    // byte, the same result as Unsigned8 below.
                    return DataItemTypeEnumT.Unsigned8;
                //(Int8)
                case DataTypes.Integer8:
                    return DataItemTypeEnumT.Integer8;
                //(Int16)
                case DataTypes.Integer16:
                    return DataItemTypeEnumT.Integer16;
                //(Int32)
                case DataTypes.Integer32:
                    return DataItemTypeEnumT.Integer32;
                //(UInt8)
                case DataTypes.Unsigned8:
                    return DataItemTypeEnumT.Unsigned8;
                //(UInt16)
                case DataTypes.Unsigned16:
                    return DataItemTypeEnumT.Unsigned16;
                //(UInt32)
                case DataTypes.Unsigned32:
                    return DataItemTypeEnumT.Unsigned32;
                //(Float32)
                case DataTypes.Real32:
                    return DataItemTypeEnumT.Float32;
                //(VisibleString)
                case DataTypes.VisibleString:
                    return DataItemTypeEnumT.VisibleString;
                //(OctetString)
                case DataTypes.OctetString:
                    return DataItemTypeEnumT.OctetString;
                //(Date)
                case DataTypes.Date:
                    // Date is written as a visible string, not as a dedicated date type.
                    return DataItemTypeEnumT.VisibleString;
                //(TimeOfDay)
                case DataTypes.TimeOfDay:
                    // TimeOfDay and TimeDifference both map to the GSDML variants that carry a
                    // date indication.
                    return DataItemTypeEnumT.TimeOfDaywithdateindication;
                //(TimeDifference)
                case DataTypes.TimeDifference:
                    return DataItemTypeEnumT.TimeDifferencewithdateindication;
                //(DataAndTime)
                case DataTypes.DataAndTime:
                    // DataAndTime is passed on as raw bytes in an OctetString.
                    return DataItemTypeEnumT.OctetString;
                case DataTypes.Integer24:
                    // A 24-bit integer has no GSDML type, so it is widened to the next larger
                    // signed type, Integer32.
                    return DataItemTypeEnumT.Integer32;
                //(Float64)
                case DataTypes.Real64:
                    return DataItemTypeEnumT.Float64;
                case DataTypes.Integer40:
                    // The 40-, 48- and 56-bit signed widths are all widened to Integer64, so
                    // Integer48 also yields Integer64.
                    return DataItemTypeEnumT.Integer64;
                case DataTypes.Integer48:
                    return DataItemTypeEnumT.Integer64;
                case DataTypes.Integer56:
                    return DataItemTypeEnumT.Integer64;
                //(Int64)
                case DataTypes.Integer64:
                    return DataItemTypeEnumT.Integer64;
                case DataTypes.Unsigned24:
                    // Unsigned widths follow the same widening rule: Unsigned24 becomes
                    // Unsigned32, and 40 to 56 bits become Unsigned64.
                    return DataItemTypeEnumT.Unsigned32;
                case DataTypes.Unsigned40:
                    return DataItemTypeEnumT.Unsigned64;
                case DataTypes.Unsigned48:
                    return DataItemTypeEnumT.Unsigned64;
                case DataTypes.Unsigned56:
                    return DataItemTypeEnumT.Unsigned64;
                //(UInt64)
                case DataTypes.Unsigned64:
                    return DataItemTypeEnumT.Unsigned64;
                // These enum members have no mapping and are rejected on purpose instead of
                // falling through to the default case.
                case DataTypes.None:
                case DataTypes.Reserved1:
                case DataTypes.Reserved23:
                case DataTypes.Byte:
                case DataTypes.UInt64:
                case DataTypes.CategoryBasedUint8:
                case DataTypes.Unsigned8Array:
                    // The message comes from the resource table with the enum member name
                    // appended, so the text names the rejected type.
                    throw new InvalidCastException(GsdmlComposer.ProfinetLibrary.Resources.MessageTable.Get(1834) + pDeviceConfDataType.ToString());
                default:
                    // Reached for any value with no case above, such as an integer cast to
                    // DataTypes that names no member.
                    throw new ArgumentOutOfRangeException(nameof(pDeviceConfDataType));
            }
        }
    }
}
