/*
 * Decides whether a configuration entity's parameter text is a valid value for its data type and
 * whether it equals the entity's default. A static table maps each supported DataTypes member to a
 * parser that returns the value boxed as IConvertible. Validation picks a category check (signed,
 * unsigned, string, floating point, boolean), parses with the table entry and then compares the
 * result against the entity's limits. The checker holds one Device and an Entity that callers set
 * before reading IsDefaultValue, IsValueSet, IsValidValue or IsSupportedType; each property reads
 * the current Entity afresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using GsdmlComposer.DeviceConfiguration.Configuration;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util.ErrorHandling;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    public class EntityValueChecker
    {
        /// <summary>
        /// Keyed by data type. A type absent from this table counts as unsupported in
        /// IsSupportedType, and indexing it directly throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<DataTypes, TryParseFunc<string, IConvertible>> ParseFunctions = new Dictionary<DataTypes, TryParseFunc<string, IConvertible>>();

        /// <summary>
        /// Same shape as the framework's TryParse methods, so each typed parser can be stored
        /// behind one delegate type.
        /// </summary>
        internal delegate bool TryParseFunc<in T, TOut>(T toParse, out TOut result);

        internal static TryParseFunc<string, IConvertible> GetParseFunction( DataTypes dt )
        {
            return ParseFunctions[dt];
        }

        /// <summary>
        /// The 24-, 40-, 48- and 56-bit integer types reuse the parser of the next wider .NET type,
        /// so the parse does not hold them to their own width; only the limit check in
        /// IsValidSigned or IsValidUnsigned narrows the range. All four string types share one
        /// length-only check.
        /// </summary>
        static EntityValueChecker()
        {
            ParseFunctions[DataTypes.Integer8] = TryParseInteger8;
            ParseFunctions[DataTypes.Integer16] = TryParseInteger16;
            ParseFunctions[DataTypes.Integer24] = TryParseInteger32;
            ParseFunctions[DataTypes.Integer32] = TryParseInteger32;
            ParseFunctions[DataTypes.Integer40] = TryParseInteger64;
            ParseFunctions[DataTypes.Integer48] = TryParseInteger64;
            ParseFunctions[DataTypes.Integer56] = TryParseInteger64;
            ParseFunctions[DataTypes.Integer64] = TryParseInteger64;
            ParseFunctions[DataTypes.Unsigned8] = TryParseUnsigned8;
            ParseFunctions[DataTypes.Unsigned16] = TryParseUnsigned16;
            ParseFunctions[DataTypes.Unsigned24] = TryParseUnsigned32;
            ParseFunctions[DataTypes.Unsigned32] = TryParseUnsigned32;
            ParseFunctions[DataTypes.Unsigned40] = TryParseUnsigned64;
            ParseFunctions[DataTypes.Unsigned48] = TryParseUnsigned64;
            ParseFunctions[DataTypes.Unsigned56] = TryParseUnsigned64;
            ParseFunctions[DataTypes.Unsigned64] = TryParseUnsigned64;
            ParseFunctions[DataTypes.Real32] = TryParseReal32;
            ParseFunctions[DataTypes.Real64] = TryParseReal64;
            ParseFunctions[DataTypes.BitString] = TryParseAnyOtherString;
            ParseFunctions[DataTypes.OctetString] = TryParseAnyOtherString;
            ParseFunctions[DataTypes.UnicodeString] = TryParseAnyOtherString;
            ParseFunctions[DataTypes.VisibleString] = TryParseAnyOtherString;
            ParseFunctions[DataTypes.Boolean] = TryParseBool;
        }

        public EntityValueChecker(IDevice device)
        {
            Device = device;
        }

        public IDevice Device { get; private set; }

        public IObjectEntity Entity { get; set; }

        private bool EntityIsNotNull()
        {
            return Entity != null;
        }

        private bool HasEntityDefaultValue()
        {
            return EntityIsNotNull() && !string.IsNullOrEmpty(Entity.DefaultValue);
        }

        /// <summary>
        /// True for an entity with no default text at all; otherwise the current value must match
        /// the default. False when Entity is null.
        /// </summary>
        public bool IsDefaultValue
        {
            get
            {
                return EntityIsNotNull()
                       && ( !HasEntityDefaultValue() || MatchesDefaultValue() );
            }
        }


        /// <summary>
        /// Null or empty parameter text means no value is set, and an entity of unsupported type is
        /// also reported as not set.
        /// </summary>
        public bool IsValueSet {
            get
            {
                return IsSupportedType
                       && !string.IsNullOrEmpty( Entity.ParameterValue );
            }
        }


        public bool IsValidValue {
            get
            {
                return EntityIsNotNull() && EntityHasValidValue();
            }
        }


        public bool IsSupportedType
        {
            get
            {
                return EntityIsNotNull() && ParseFunctions.ContainsKey( Entity.DataType );
            }
        }




        /// <summary>
        /// Unset values pass, so an entity left empty is never reported invalid here. The remaining
        /// branches are tried in order and the first matching category decides; a data type in no
        /// category yields false.
        /// </summary>
        private bool EntityHasValidValue()
        {
            if ( !IsValueSet )
            {
                return true;
            }

            var isValid = false;

            // Index references are checked before the type branches. They pass only for an
            // unsigned entity whose text after the seven-character "$INDEX_" prefix parses as a
            // 32-bit unsigned number; a signed entity with such a value fails.
            if ( Entity.ParameterValue.StartsWith( "$INDEX_", StringComparison.InvariantCultureIgnoreCase ) )
            {
                uint dummy;
                isValid = Entity.IsUnsigned() && EdsValueParser.TryParseUnsignedInteger32( Entity.ParameterValue.Substring( 7 ), out dummy );
            }
            else if ( Entity.IsSigned() )
            {
                isValid = IsValidSigned();
            }
            else if ( Entity.IsUnsigned() )
            {
                isValid = IsValidUnsigned();
            }
            else if ( Entity.IsString() )
            {
                isValid = IsValidString();
            }
            else if ( Entity.IsFloatingPoint() )
            {
                isValid = IsValidFloatingPoint();
            }
            else if ( Entity.IsBoolean() )
            {
                isValid = IsValidBoolean();
            }

            return isValid;
        }

        private bool IsValidBoolean()
        {
            bool dummy;
            return EdsValueParser.TryParseBool( Entity.ParameterValue, out dummy );
        }

        /// <summary>
        /// Limits come from the entity and are compared as doubles, so a Real32 value is widened
        /// before the inclusive range test.
        /// </summary>
        private bool IsValidFloatingPoint()
        {
            var low     = Entity.GetLowLimitFloat();
            var high    = Entity.GetHighLimitFloat();
            IConvertible value;
            return ParseFunctions[Entity.DataType].Invoke(Entity.ParameterValue, out value)
                && CheckValueMinimumMaximum(value, low, high);
        }

        /// <summary>
        /// Only the length is checked, against the configured line length, so any characters are
        /// accepted.
        /// </summary>
        private bool IsValidString()
        {
            return ErrorHandling.LineLength.ParameterValue >= Entity.ParameterValue.Length;
        }

        /// <summary>
        /// Malformed text fails in the parser before the range test runs. A value of 150 against
        /// limits 0 and 100 fails in CheckUnsignedMinimumMaximum.
        /// </summary>
        private bool IsValidUnsigned()
        {
            var lowLimit        = Entity.GetLowLimitUnsigned();
            var highLimit       = Entity.GetHighLimitUnsigned();
            IConvertible value;
            return ParseFunctions[Entity.DataType].Invoke( Entity.ParameterValue, out value )
                   && CheckUnsignedMinimumMaximum(value, lowLimit, highLimit);
        }

        private bool IsValidSigned()
        {
            var lowLimit        = Entity.GetLowLimitSigned();
            var highLimit       = Entity.GetHighLimitSigned();
            IConvertible value;
            return ParseFunctions[Entity.DataType].Invoke(Entity.ParameterValue, out value)
                    && CheckSignedMinimumMaximum(value, lowLimit, highLimit);
        }

        /// <summary>
        /// Both texts go through the same type parser, so the boxed values share a runtime type and
        /// Equals compares values rather than spelling: two texts for the same number match. If
        /// either text fails to parse, or the type is unsupported, the raw DefaultValue and
        /// ParameterValue strings must be identical instead. The parsed default comes from
        /// CanConfigurator.GetDefaultValue with the device, while the fallback uses
        /// Entity.DefaultValue directly.
        /// </summary>
        private bool MatchesDefaultValue()
        {
            var defaultValueString  = CanConfigurator.GetDefaultValue( Device, Entity );
            IConvertible defaultValue;
            IConvertible currentValue;
            if ( IsSupportedType
                    && ParseFunctions[Entity.DataType].Invoke( defaultValueString, out defaultValue )
                    && ParseFunctions[Entity.DataType].Invoke( Entity.ParameterValue, out currentValue ))
            {
                return CheckIfValuesAreEqual( defaultValue, currentValue );
            }

            return Entity.DefaultValue == Entity.ParameterValue;
        }


        private static bool TryParseBool( string text, out IConvertible result)
        {
            bool o;
            var res = EdsValueParser.TryParseBool(text, out o);
            result = o;
            return res;
        }

        /// <summary>
        /// The text itself is the result. It is valid only when it is non-null and no longer than
        /// the configured line length.
        /// </summary>
        private static bool TryParseAnyOtherString( string text, out IConvertible result)
        {
            result = text;
            return text != null && ErrorHandling.LineLength.ParameterValue >= text.Length;
        }

        /// <summary>
        /// This and each typed parser below box their out value even when parsing fails, so result
        /// is non-null either way; callers must check the return value before using it.
        /// </summary>
        private static bool TryParseInteger8( string text, out IConvertible result )
        {
            sbyte converted;
            var certain = EdsValueParser.TryParseSignedByte( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseInteger16( string text, out IConvertible result )
        {
            Int16 converted;
            var certain =  EdsValueParser.TryParseSignedInteger16( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseInteger32( string text, out IConvertible result )
        {
            Int32 converted;
            var certain = EdsValueParser.TryParseSignedInteger32( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseInteger64( string text, out IConvertible result )
        {
            Int64 converted;
            var certain = EdsValueParser.TryParseSignedInteger64( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseUnsigned8( string text, out IConvertible result )
        {
            byte converted;
            var certain = EdsValueParser.TryParseUnsignedByte( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseUnsigned16( string text, out IConvertible result )
        {
            ushort converted;
            var certain = EdsValueParser.TryParseUnsignedInteger16( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseUnsigned32( string text, out IConvertible result )
        {
            uint converted;
            var certain = EdsValueParser.TryParseUnsignedInteger32( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseUnsigned64( string text, out IConvertible result )
        {
            ulong converted;
            var certain = EdsValueParser.TryParseUnsignedInteger64( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseReal64( string text, out IConvertible result )
        {
            double converted;
            var certain = EdsValueParser.TryParseReal64( text, out converted );
            result = converted;
            return certain;
        }

        private static bool TryParseReal32( string text, out IConvertible result )
        {
            float converted;
            var certain = EdsValueParser.TryParseReal32( text, out converted );
            result = converted;
            return certain;
        }

        /// <summary>
        /// Equals on boxed values is false when the runtime types differ, such as a byte 5 and an
        /// int 5. MatchesDefaultValue avoids this by parsing both sides with the same function.
        /// </summary>
        private static bool CheckIfValuesAreEqual( IConvertible first, IConvertible second )
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Inclusive range test after widening all three values to UInt64 with invariant
        /// formatting: limits 10 and 20 accept 10 and 20 and reject 21.
        /// </summary>
        private static bool CheckUnsignedMinimumMaximum( IConvertible value, IConvertible minimum, IConvertible maximum)
        {
            var lower = minimum.ToUInt64(NumberFormatInfo.InvariantInfo);
            var upper = maximum.ToUInt64(NumberFormatInfo.InvariantInfo);
            var temp =  value.ToUInt64(NumberFormatInfo.InvariantInfo);
            return lower <= temp && temp <= upper;
        }

        /// <summary>
        /// Signed counterpart widened to Int64: limits -5 and 5 accept -5 and reject -6.
        /// </summary>
        private static bool CheckSignedMinimumMaximum( IConvertible value, IConvertible minimum, IConvertible maximum)
        {
            var lower = minimum.ToInt64(NumberFormatInfo.InvariantInfo);
            var upper = maximum.ToInt64(NumberFormatInfo.InvariantInfo);
            var temp =  value.ToInt64(NumberFormatInfo.InvariantInfo);
            return lower <= temp && temp <= upper;
        }

        private static bool CheckValueMinimumMaximum( IConvertible value, IConvertible minimum, IConvertible maximum)
        {
            var lower = minimum.ToDouble(NumberFormatInfo.InvariantInfo);
            var upper = maximum.ToDouble(NumberFormatInfo.InvariantInfo);
            var temp =  value.ToDouble(NumberFormatInfo.InvariantInfo);
            return lower <= temp && temp <= upper;
        }
    }
}
