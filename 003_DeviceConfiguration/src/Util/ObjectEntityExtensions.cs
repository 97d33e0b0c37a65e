using System;
using System.Globalization;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    /// <summary>
    /// Reads and writes the value of an object and its limits.
    /// </summary>
    public static class ObjectEntityExtensions
    {
        /// <summary>The ParameterValue, or the DefaultValue while no value is set.</summary>
        private static string GetValueText(IObjectEntity entity)
        {
            return string.IsNullOrEmpty(entity.ParameterValue) ? entity.DefaultValue ?? string.Empty : entity.ParameterValue;
        }

        public static uint GetUInt32(this IObjectEntity entity)
        {
            uint value;
            return EdsValueParser.TryParseUnsignedInteger32(GetValueText(entity), out value) ? value : 0;
        }

        public static ushort GetUInt16(this IObjectEntity entity)
        {
            ushort value;
            return EdsValueParser.TryParseUnsignedInteger16(GetValueText(entity), out value) ? value : (ushort)0;
        }

        public static void SetValue(this IObjectEntity entity, uint value)
        {
            entity.ParameterValue = EdsValueFormatter.IntToStringHex(value);
        }

        public static void SetValue(this IObjectEntity entity, ushort value)
        {
            entity.ParameterValue = EdsValueFormatter.IntToStringHex(value);
        }

        public static void SetValue(this IObjectEntity entity, long value)
        {
            entity.ParameterValue = EdsValueFormatter.IntToStringHex(value);
        }

        public static void SetValue(this IObjectEntity entity, ulong value)
        {
            entity.ParameterValue = EdsValueFormatter.IntToStringHex(value);
        }

        public static bool IsWriteable(this IObjectEntity entity)
        {
            switch (entity.AccessType)
            {
                case AccessTypes.Rw:
                case AccessTypes.Wo:
                case AccessTypes.Rww:
                case AccessTypes.Rwr:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>True if the value lies within the limits of the object.</summary>
        public static bool IsValidValue(this IObjectEntity entity, int value)
        {
            if (DataType.IsUnsigned(entity))
            {
                return value >= 0 && (ulong)value >= entity.GetLowLimitUnsigned() && (ulong)value <= entity.GetHighLimitUnsigned();
            }
            if (DataType.IsSigned(entity))
            {
                return value >= entity.GetLowLimitSigned() && value <= entity.GetHighLimitSigned();
            }
            return DataType.IsFloatingPoint(entity) && value >= entity.GetLowLimitFloat() && value <= entity.GetHighLimitFloat();
        }

        public static ulong GetLowLimitUnsigned(this IObjectEntity entity)
        {
            ulong value;
            return EdsValueParser.TryParseUnsignedInteger64(entity.LowLimit ?? string.Empty, out value) && !string.IsNullOrEmpty(entity.LowLimit)
                       ? value
                       : Convert.ToUInt64(NumericalValues.Minimum(entity), CultureInfo.InvariantCulture);
        }

        public static ulong GetHighLimitUnsigned(this IObjectEntity entity)
        {
            ulong value;
            return EdsValueParser.TryParseUnsignedInteger64(entity.HighLimit ?? string.Empty, out value) && !string.IsNullOrEmpty(entity.HighLimit)
                       ? value
                       : Convert.ToUInt64(NumericalValues.Maximum(entity), CultureInfo.InvariantCulture);
        }

        public static long GetLowLimitSigned(this IObjectEntity entity)
        {
            long value;
            return EdsValueParser.TryParseSignedInteger64(entity.LowLimit ?? string.Empty, out value) && !string.IsNullOrEmpty(entity.LowLimit)
                       ? value
                       : ToInt64(NumericalValues.Minimum(entity));
        }

        public static long GetHighLimitSigned(this IObjectEntity entity)
        {
            long value;
            return EdsValueParser.TryParseSignedInteger64(entity.HighLimit ?? string.Empty, out value) && !string.IsNullOrEmpty(entity.HighLimit)
                       ? value
                       : ToInt64(NumericalValues.Maximum(entity));
        }

        public static double GetLowLimitFloat(this IObjectEntity entity)
        {
            double value;
            return EdsValueParser.TryParseReal64(entity.LowLimit, out value)
                       ? value
                       : Convert.ToDouble(NumericalValues.Minimum(entity), CultureInfo.InvariantCulture);
        }

        public static double GetHighLimitFloat(this IObjectEntity entity)
        {
            double value;
            return EdsValueParser.TryParseReal64(entity.HighLimit, out value)
                       ? value
                       : Convert.ToDouble(NumericalValues.Maximum(entity), CultureInfo.InvariantCulture);
        }

        private static long ToInt64(object limit)
        {
            return limit is ulong && (ulong)limit > long.MaxValue ? long.MaxValue : Convert.ToInt64(limit, CultureInfo.InvariantCulture);
        }
    }
}
