using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    /// <summary>
    /// The size in bits of the values of the CANopen data types.
    /// </summary>
    public static class ObjectSize
    {
        public static int GetBits(DataTypes dataType)
        {
            switch (dataType)
            {
                case DataTypes.Boolean:
                    return 1;
                case DataTypes.Integer8:
                case DataTypes.Unsigned8:
                    return 8;
                case DataTypes.Integer16:
                case DataTypes.Unsigned16:
                    return 16;
                case DataTypes.Integer24:
                case DataTypes.Unsigned24:
                    return 24;
                case DataTypes.Integer32:
                case DataTypes.Unsigned32:
                case DataTypes.Real32:
                    return 32;
                case DataTypes.Integer40:
                case DataTypes.Unsigned40:
                    return 40;
                case DataTypes.Integer48:
                case DataTypes.Unsigned48:
                case DataTypes.TimeOfDay:
                case DataTypes.TimeDifference:
                    return 48;
                case DataTypes.Integer56:
                case DataTypes.Unsigned56:
                    return 56;
                case DataTypes.Integer64:
                case DataTypes.Unsigned64:
                case DataTypes.Real64:
                    return 64;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The size of the value of an object; for strings the length of its value.
        /// </summary>
        public static int GetBits(IObjectEntity entity)
        {
            var bits = GetBits(entity.DataType);
            if (bits == 0 && DataType.IsString(entity))
            {
                var value = string.IsNullOrEmpty(entity.ParameterValue) ? entity.DefaultValue : entity.ParameterValue;
                bits = (value ?? string.Empty).Length * (entity.DataType == DataTypes.UnicodeString ? 16 : 8);
            }
            return bits;
        }
    }
}
