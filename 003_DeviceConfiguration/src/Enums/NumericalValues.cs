using System;

namespace GsdmlComposer.DeviceConfiguration.Enums
{
    public static class NumericalValues
    {
        /// <summary>
        /// Returns the maximum value that an object with a specific datatype can hold.
        /// </summary>
        /// <param name="dataType">DataType of the object value</param>
        public static object Maximum(DataTypes dataType)
        {
            switch (dataType)
            {
                case DataTypes.Integer8:
                case DataTypes.Integer16:
                case DataTypes.Integer32:
                case DataTypes.Integer24:
                case DataTypes.Integer40:
                case DataTypes.Integer48:
                case DataTypes.Integer56:
                case DataTypes.Integer64:
                    return GetSignedIntegerFull(Util.ObjectSize.GetBits(dataType));
                case DataTypes.Unsigned8:
                case DataTypes.Unsigned16:
                case DataTypes.Unsigned32:
                case DataTypes.Unsigned24:
                case DataTypes.Unsigned40:
                case DataTypes.Unsigned48:
                case DataTypes.Unsigned56:
                    return GetUnsignedIntegerFull(Util.ObjectSize.GetBits(dataType));
                case DataTypes.Unsigned64:
                    return ulong.MaxValue;
                case DataTypes.Real32:
                    return float.MaxValue;
                case DataTypes.Real64:
                    return double.MaxValue;
                case DataTypes.Boolean:
                    return GetUnsignedIntegerFull(Util.ObjectSize.GetBits(dataType));
                default:
                    throw new ArgumentOutOfRangeException("Specified DataType is not supported!");
                case DataTypes.None:
                case DataTypes.BitString:
                case DataTypes.Domain:
                case DataTypes.Identity:
                case DataTypes.OctetString:
                case DataTypes.PdoCommPar:
                case DataTypes.PdoMapping:
                case DataTypes.Reserved1:
                case DataTypes.SdoParameter:
                case DataTypes.TimeDifference:
                case DataTypes.TimeOfDay:
                case DataTypes.UnicodeString:
                case DataTypes.VisibleString:
                    return 0;
            }
        }
        /// <summary>
        /// Returns the minimum value that an obect with a specific datatype can hold.
        /// </summary>
        /// <param name="entity">Object entity</param>
        public static object Minimum(Interfaces.IObjectEntity entity)
        {
            return Minimum(entity.DataType);
        }
        /// <summary>
        /// Returns the maximum value that an obect with a specific datatype can hold.
        /// </summary>
        /// <param name="entity">Object entity</param>
        public static object Maximum(Interfaces.IObjectEntity entity)
        {
            return Maximum(entity.DataType);
        }
        
        /// <summary>
        /// Returns the minimum value that an obect with a specific datatype can hold.
        /// </summary>
        /// <typeparam name="T">The result type. Must be a simple datatype</typeparam>
        /// <param name="dataType">DataType of the object value</param>
        public static T Minimum<T>(DataTypes dataType)
            where T : struct
        {
            switch (dataType)
            {
                case DataTypes.Integer8:
                case DataTypes.Integer16:
                case DataTypes.Integer32:
                case DataTypes.Integer24:
                case DataTypes.Integer40:
                case DataTypes.Integer48:
                case DataTypes.Integer56:
                case DataTypes.Integer64:
                    return (T)(object)GetSignedIntegerMin(Util.ObjectSize.GetBits(dataType));
                case DataTypes.Unsigned8:
                case DataTypes.Unsigned16:
                case DataTypes.Unsigned32:
                case DataTypes.Unsigned24:
                case DataTypes.Unsigned40:
                case DataTypes.Unsigned48:
                case DataTypes.Unsigned56:
                case DataTypes.Unsigned64:
                    return (T)(object)GetUnsignedIntegerMin(Util.ObjectSize.GetBits(dataType));
                case DataTypes.Real32:
                    return (T)(object)float.MinValue;
                case DataTypes.Real64:
                    return (T)(object)double.MinValue;
                case DataTypes.Boolean:
                    return (T)(object)GetUnsignedIntegerMin(Util.ObjectSize.GetBits(dataType));
                default:
                    throw new ArgumentOutOfRangeException("Specified DataType is not supported!");
                case DataTypes.None:
                case DataTypes.BitString:
                case DataTypes.Domain:
                case DataTypes.Identity:
                case DataTypes.OctetString:
                case DataTypes.PdoCommPar:
                case DataTypes.PdoMapping:
                case DataTypes.Reserved1:
                case DataTypes.SdoParameter:
                case DataTypes.TimeDifference:
                case DataTypes.TimeOfDay:
                case DataTypes.UnicodeString:
                case DataTypes.VisibleString:
                    return (T)(object)0;
            }
        }

        /// <summary>
        /// Returns the minimum value that an obect with a specific datatype can hold.
        /// </summary>
        /// <param name="dataType">DataType of the object value</param>
        public static object Minimum(DataTypes dataType)
        {
            switch (dataType)
            {
                case DataTypes.Integer8:
                case DataTypes.Integer16:
                case DataTypes.Integer32:
                case DataTypes.Integer24:
                case DataTypes.Integer40:
                case DataTypes.Integer48:
                case DataTypes.Integer56:
                case DataTypes.Integer64:
                    return GetSignedIntegerMin(Util.ObjectSize.GetBits(dataType));
                case DataTypes.Unsigned8:
                case DataTypes.Unsigned16:
                case DataTypes.Unsigned32:
                case DataTypes.Unsigned24:
                case DataTypes.Unsigned40:
                case DataTypes.Unsigned48:
                case DataTypes.Unsigned56:
                case DataTypes.Unsigned64:
                    return GetUnsignedIntegerMin(Util.ObjectSize.GetBits(dataType));
                case DataTypes.Real32:
                    return float.MinValue;
                case DataTypes.Real64:
                    return double.MinValue;
                case DataTypes.Boolean:
                    return GetUnsignedIntegerMin(Util.ObjectSize.GetBits(dataType));
                default:
                    throw new ArgumentOutOfRangeException("Specified DataType is not supported!");
                case DataTypes.None:
                case DataTypes.BitString:
                case DataTypes.Domain:
                case DataTypes.Identity:
                case DataTypes.OctetString:
                case DataTypes.PdoCommPar:
                case DataTypes.PdoMapping:
                case DataTypes.Reserved1:
                case DataTypes.SdoParameter:
                case DataTypes.TimeDifference:
                case DataTypes.TimeOfDay:
                case DataTypes.UnicodeString:
                case DataTypes.VisibleString:
                    return 0;
            }
        }
        
        /// <summary>
        /// Gets the maximum amount of an unsigned integer with a specific amount of bits
        /// </summary>
        /// <param name="usedBits">amounts if bits to use</param>
        private static ulong GetUnsignedIntegerFull(int usedBits)
        {
            return (ulong)(Math.Pow(2, usedBits) - 1);
        }
        /// <summary>
        /// Gets the minimum amount of an unsigned integer with a specific amount of bits
        /// </summary>
        /// <param name="usedBits">amounts if bits to use</param>
        private static ulong GetUnsignedIntegerMin(int usedBits)
        {
            //always zero
            return 0;
        }

        /// <summary>
        /// Gets the maximum amount of a signed integer with a specific amount of bits
        /// </summary>
        /// <param name="usedBits">amounts if bits to use</param>
        private static long GetSignedIntegerFull(int usedBits)
        {
            return (1L << (usedBits - 1)) - 1;
        }
        
        /// <summary>
        /// Gets the minimum amount of a signed integer with a specific amount of bits
        /// usedBits = 3:
        /// Regular Values: 
        /// 
        /// 100 = -4;
        /// 101 = -3;
        /// 110 = -2;
        /// 111 = -1;
        /// 000 = 0;
        /// 001 = 1;
        /// 010 = 2;
        /// 011 = 3;
        /// 
        /// Used type:
        /// 
        /// 011 = 3;
        /// 010 = 2;
        /// 001 = 1;
        /// 000 = 0;
        /// 111 = -1;
        /// 110 = -2;
        /// 101 = -3;
        /// 100 = -4;
        /// 
        /// </summary>
        /// <param name="usedBits">amounts if bits to use</param>
        private static long GetSignedIntegerMin(int usedBits)
        {
            var intNegativePart = (1L << (usedBits - 1));
            return intNegativePart <= 0 ? intNegativePart : -1 * intNegativePart;
        }

        /// <summary>
        /// Checks if the given value is within the range of the given datatype. 
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <param name="dataType">DataType whos range should be applied</param>
        public static bool IsWithinRange(ulong value, DataTypes dataType)
        {
            var max = Convert.ToUInt64(Maximum(dataType));
            var minObj = Minimum(dataType);
            var min = Convert.ToDouble(minObj) < 0 ? 0UL : Convert.ToUInt64(minObj);

            return (min <= value) && (value <= max);
        }
        /// <summary>
        /// Checks if the given value is within the range of the given datatype. 
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <param name="dataType">DataType whos range should be applied</param>
        public static bool IsWithinRange(long value, DataTypes dataType)
        {
            var maxObj = Maximum(dataType);
            var max = Convert.ToDouble(maxObj) > long.MaxValue ? long.MaxValue : Convert.ToInt64(maxObj);
            var minObj = Minimum(dataType);
            var min = Convert.ToDouble(minObj) < long.MinValue ? long.MinValue : Convert.ToInt64(minObj);

            return (min <= value) && (value <= max);
        }
    }
}
