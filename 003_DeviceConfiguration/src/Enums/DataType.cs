namespace GsdmlComposer.DeviceConfiguration.Enums
{
    using System.Linq;
    using GsdmlComposer.DeviceConfiguration.Interfaces;

    /// <summary>
    /// Contains the types of Data
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Multiple classes in a .cs file is required here")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("FxCop.Usage", "CA1812:CA1812", Justification = "checked")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Documentation for the aforementioned data-types can be found @ http://www.can-cia.org/index.php?id=376")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("SRLint", "SA1600:ElementsMustBeDocumented", Justification = "not yet")]
    public static class DataType
    {
        /// <summary>
        /// checks whether the input type <paramref name="entity"/> is of type Integer
        /// </summary>
        /// <param name="entity">the entity to check</param>
        /// <returns>true if the input instance is Integer, false otherwise</returns>
        public static bool IsInteger(IObjectEntity entity)
        {
            return IsInteger(entity.DataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="entity"/> is of type RealNumber
        /// </summary>
        /// <param name="entity">the entity to check</param>
        /// <returns>true if the input instance is RealNumber, false otherwise</returns>
        public static bool IsFloatingPoint(this IObjectEntity entity)
        {
            return IsFloatingPoint(entity.DataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="dataType"/> is of type Integer
        /// </summary>
        /// <param name="dataType">the entity to check</param>
        /// <returns>true if the input instance is Integer, false otherwise</returns>
        public static bool IsInteger(DataTypes dataType)
        {
            DataTypes[] dataTypes = new[]
                                        {
                                            DataTypes.Unsigned8,
                                            DataTypes.Unsigned16,
                                            DataTypes.Unsigned24,
                                            DataTypes.Unsigned32,
                                            DataTypes.Unsigned40,
                                            DataTypes.Unsigned48,
                                            DataTypes.Unsigned56,
                                            DataTypes.Unsigned64,
                                            DataTypes.Integer8,
                                            DataTypes.Integer16,
                                            DataTypes.Integer24,
                                            DataTypes.Integer32,
                                            DataTypes.Integer40,
                                            DataTypes.Integer48,
                                            DataTypes.Integer56,
                                            DataTypes.Integer64,
                                        };
            return dataTypes.Contains(dataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="dataType"/> is of type RealNumber
        /// </summary>
        /// <param name="dataType">the entity to check</param>
        /// <returns>true if the input instance is RealNumber, false otherwise</returns>
        public static bool IsFloatingPoint(DataTypes dataType)
        {
            DataTypes[] realNumbers = new[] { DataTypes.Real32, DataTypes.Real64 };
            return realNumbers.Contains(dataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="obj"/> is of type Signed
        /// </summary>
        /// <param name="obj">the object to check</param>
        /// <returns>true if the input instance is Signed, false otherwise</returns>
        public static bool IsSigned(this IObjectEntity obj)
        {
            DataTypes[] dataTypes = new[]
                                        {
                                            DataTypes.Integer8,
                                            DataTypes.Integer16,
                                            DataTypes.Integer24,
                                            DataTypes.Integer32,
                                            DataTypes.Integer40,
                                            DataTypes.Integer48,
                                            DataTypes.Integer56,
                                            DataTypes.Integer64,
                                        };
            return dataTypes.Contains(obj.DataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="obj"/> is of type Unsigned
        /// </summary>
        /// <param name="obj">the object to check</param>
        /// <returns>true if the input instance is Unsigned, false otherwise</returns>
        public static bool IsUnsigned(this IObjectEntity obj)
        {
            DataTypes[] dataTypes = new[]
                                        {
                                            DataTypes.Unsigned8,
                                            DataTypes.Unsigned16,
                                            DataTypes.Unsigned24,
                                            DataTypes.Unsigned32,
                                            DataTypes.Unsigned40,
                                            DataTypes.Unsigned48,
                                            DataTypes.Unsigned56,
                                            DataTypes.Unsigned64,
                                        };
            return dataTypes.Contains(obj.DataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="entity"/> is of type String
        /// </summary>
        /// <param name="entity">the entity to check</param>
        /// <returns>true if the input instance is String, false otherwise</returns>
        public static bool IsString(this IObjectEntity entity)
        {
            DataTypes[] strings = new[] { DataTypes.BitString, DataTypes.VisibleString, DataTypes.UnicodeString, DataTypes.OctetString };
            return strings.Contains(entity.DataType);
        }

        /// <summary>
        /// checks whether the input type <paramref name="entity"/> is of type Boolean
        /// </summary>
        /// <param name="entity">the entity to check</param>
        /// <returns>true if the input instance is Boolean, false otherwise</returns>
        public static bool IsBoolean(this IObjectEntity entity)
        {
            return entity.DataType == DataTypes.Boolean;
        }
    }
}
