/*
 * Supplies static factory methods, in part of a default-object database, that build validation
 * templates for CiA 301 object-dictionary entries: index 6148 (0x1804) subindices 3 to 6, and
 * index 6656 (0x1A00). Each method fills a new ValidationObject from an object initializer. Every
 * attribute gets a default value and a variant rule, which marks the attribute as Mandatory,
 * NotDefined, or a Definition restricted to listed values. The methods share no state and can be
 * called in any order, since each one returns its own fresh instance.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    using System;
    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using GsdmlComposer.DeviceConfiguration.Enums;

    /// <summary>
    /// Database for default CiA301 elements.
    /// </summary>
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        #region PDO elements 0x1804 and 0x1A00

        /// <summary>
        /// Builds index 6148, subindex 3: an optional, read-write, non-mappable Unsigned16 variable
        /// whose default value is the text "0x1A02" and whose Unit holds "0x1A03". Access type,
        /// data type, object type and mappability are Mandatory, and the four limit and
        /// element-count attributes are NotDefined. The default-value rule is a Definition carrying
        /// an empty list of checks.
        /// </summary>
        private static ValidationObject GetObject6148_3()
        {
            // Empty strings mark attributes that hold no value here, and the matching variants
            // further down are NotDefined.
            var relation = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultDefaultValue = "0x1A02",
                DefaultHighLimit = String.Empty,
                DefaultLowLimit = String.Empty,
                DefaultMapable = false,
                DefaultMaxElements = String.Empty,
                DefaultMinElements = String.Empty,
                DefaultObjectType = ObjectTypes.Var,
                DefaultParameterName = "TxPDO3",
                Index = 6148,
                SubIndex = 3,
                Unit = "0x1A03",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return relation;
        }

        /// <summary>
        /// Builds index 6148, subindex 4: an optional Unsigned8 variable with no default value.
        /// Unlike subindices 3, 5 and 6, its access type is a Definition rather than Mandatory, so
        /// three access types are listed as permitted: Rw, Ro and Const, with Rw as the default.
        /// The default-value rule is NotDefined, which matches the empty DefaultDefaultValue.
        /// </summary>
        private static ValidationObject GetObject6148_4()
        {
            var relation = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultDefaultValue = String.Empty,
                DefaultHighLimit = String.Empty,
                DefaultLowLimit = String.Empty,
                DefaultMapable = false,
                DefaultMaxElements = String.Empty,
                DefaultMinElements = String.Empty,
                DefaultObjectType = ObjectTypes.Var,
                DefaultParameterName = "Number of TxPDO4 mapping entries",
                Index = 6148,
                SubIndex = 4,
                Unit = String.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return relation;
        }

        /// <summary>
        /// Builds index 6148, subindex 5: a read-write Unsigned16 variable with default value "0"
        /// and an empty Unit. Unlike subindex 3, its default-value rule is a plain Mandatory with
        /// no value list.
        /// </summary>
        private static ValidationObject GetObject6148_5()
        {
            var relation = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned16,
                DefaultDefaultValue = "0",
                DefaultHighLimit = String.Empty,
                DefaultLowLimit = String.Empty,
                DefaultMapable = false,
                DefaultMaxElements = String.Empty,
                DefaultMinElements = String.Empty,
                DefaultObjectType = ObjectTypes.Var,
                DefaultParameterName = "TxPDO4",
                Index = 6148,
                SubIndex = 5,
                Unit = String.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return relation;
        }

        /// <summary>
        /// Builds index 6148, subindex 6, an Unsigned8 variable with default "0". Its variant rules
        /// are identical to those of subindex 5, and only the data type, parameter name and
        /// subindex differ.
        /// </summary>
        private static ValidationObject GetObject6148_6()
        {
            var relation = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultDefaultValue = "0",
                DefaultHighLimit = String.Empty,
                DefaultLowLimit = String.Empty,
                DefaultMapable = false,
                DefaultMaxElements = String.Empty,
                DefaultMinElements = String.Empty,
                DefaultObjectType = ObjectTypes.Var,
                DefaultParameterName = "Number of TxPDO5 mapping entries",
                Index = 6148,
                SubIndex = 6,
                Unit = String.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return relation;
        }

        /// <summary>
        /// Builds the container entry at index 6656, subindex 0. Its object type defaults to
        /// Record, and the Definition variant also admits Array. Access type, data type and
        /// mappability are NotDefined, with None and false as their defaults. MaxElements and
        /// MinElements are Mandatory, and their defaults are kept as text, so a count of 5 is
        /// stored as "5" and a count of 2 as "2".
        /// </summary>
        private static ValidationObject GetObject6656_0()
        {
            var relation = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultDefaultValue = String.Empty,
                DefaultHighLimit = String.Empty,
                DefaultLowLimit = String.Empty,
                DefaultMapable = false,
                DefaultMaxElements = "5",
                DefaultMinElements = "2",
                DefaultObjectType = ObjectTypes.Record,
                DefaultParameterName = "TxPDO_6",
                Index = 6656,
                SubIndex = 0,
                Unit = String.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Definition, new[] { ObjectTypes.Record, ObjectTypes.Array }),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined)
            };
            return relation;
        }

        /// <summary>
        /// Builds the read-write Unsigned8 counter named "Number of Mapped Application Objects",
        /// registered with Index 6656 and SubIndex 0. Its access type may be Rw or Ro. Its high
        /// limit, low limit and default value are each checked against a list of IValidate entries
        /// that mixes exact values with ranges.
        /// </summary>
        private static ValidationObject GetObject6656_1()
        {
            // The high-limit list allows an empty string, the range 1 to 64, or exactly 254 or
            // 255, and the default high limit is "64". The low limit is either empty or exactly 0,
            // and its default is "0". For the default-value list, a value of 32 falls in the 0 to
            // 64 range, 254 matches an exact entry, and 100 matches none of the three entries.
            // Unlike the limits, the default-value list has no empty-string entry.
            var relation = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultDefaultValue = String.Empty,
                DefaultHighLimit = "64",
                DefaultLowLimit = "0",
                DefaultMapable = false,
                DefaultMaxElements = String.Empty,
                DefaultMinElements = String.Empty,
                DefaultObjectType = ObjectTypes.Var,
                DefaultParameterName = "Number of Mapped Application Objects",
                Index = 6656,
                SubIndex = 0,
                Unit = String.Empty,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Ro }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] {
                    new Value<string>(String.Empty),
                    new RangedValue<ulong>(1, 64),
                    new Value<ulong>(254),
                    new Value<ulong>(255) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] {
                    new Value<string>(String.Empty),
                    new Value<ulong>(0) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] {
                    new RangedValue<ulong>(0, 64),
                    new Value<ulong>(254),
                    new Value<ulong>(255) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            // Returns the instance built above; nothing is cached, so a caller changing it does
            // not affect later calls.
            return relation;
        }

        #endregion
    }
}
