/*
 * Builds the validation descriptions for dictionary index 0x1018 (subindexes 0 to 4), 0x1019
 * (subindex 0) and 0x1020 (subindex 0). Each private static factory creates a new ValidationObject
 * and fills it with default attribute values, the index and subindex, a presence level and one
 * variant rule per attribute. The variant rules, given as a ValueVariantType plus optional
 * IValidate entries, say how each attribute of a matching entry is judged. No factory reads or
 * writes shared state and each call returns a fresh object, so the factories can run in any order
 * and callers may change what they get back.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes subindex 0 of index 0x1018, an Unsigned8 read-only variable. It is the only
        /// factory here whose default, high and low limits are filled from ObjectDatabaseStrings
        /// and whose limit and default-value rules carry explicit IValidate entries.
        /// </summary>
        private static ValidationObject _1018()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            // The default value and the high limit use the same string id, 16658, so they resolve
            // to the same text.
            result.DefaultDefaultValue = ObjectDatabaseStrings.Get(16658);
            result.DefaultHighLimit = ObjectDatabaseStrings.Get(16658);
            // The low limit uses a different id, 1298, from the default and high limit.
            result.DefaultLowLimit = ObjectDatabaseStrings.Get(1298);
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            // The parameter name is taken from ObjectDatabaseStrings by numeric id, as in every
            // factory here; each factory passes its own id.
            result.DefaultParameterName = ObjectDatabaseStrings.Get(10978);
            // The index is parsed as hexadecimal: "1018" in base 16 gives 0x1018, which is 4120 in
            // decimal.
            result.Index = Convert.ToUInt16("1018", 16);
            // "00" in base 16 gives subindex 0; the later factories parse "01" to "04" the same
            // way, giving 1 to 4.
            result.SubIndex = Convert.ToUInt16("00", 16);

            // values are from Excel - don't change
            result.Unit = "";
            // Only this subindex and subindex 1 are marked Mandatory; subindexes 2 to 4 and the
            // other two indexes are Optional.
            result.Presence = Presence.Mandatory;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The high limit is checked against two alternatives: an empty string Value, or a
            // ulong RangedValue built with bounds 1 and 4.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1ul, 4ul) });
            // The low limit gets the same pair of alternatives as the high limit, so both limits
            // follow one rule.
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>(1ul, 4ul) });
            // Element counts are NotDefined here, matching the empty DefaultMaxElements and
            // DefaultMinElements set above.
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Unlike the limits, the default value has no empty-string alternative; its only entry
            // is a ulong RangedValue built with bounds 1 and 5.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(1ul, 5ul) });
            // Mapable has a Mandatory variant rule while its default is false; every entry except
            // 0x1020 uses this pairing.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
        /// <summary>
        /// Describes subindex 1 of 0x1018, a read-only Unsigned32 variable. It is Mandatory, and
        /// unlike subindex 0 its default, high and low limits are all empty strings.
        /// </summary>
        private static ValidationObject _1018_1()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            // The default value is empty here, and the only rule on it below is a Definition with
            // no IValidate entries.
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(16664);
            result.Index = Convert.ToUInt16("1018", 16);
            // "01" parsed in base 16 is subindex 1.
            result.SubIndex = Convert.ToUInt16("01", 16);

            // values are from Excel - don't change
            result.Unit = "";
            // Mandatory presence is shared with subindex 0; the higher subindexes of 0x1018 drop
            // to Optional.
            result.Presence = Presence.Mandatory;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value gets a Definition rule with an empty IValidate array, not
            // NotDefined. This differs from subindexes 3 and 4, so keep the two kinds apart when
            // editing.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
        /// <summary>
        /// Describes subindex 2 of 0x1018. It has the same shape as subindex 1 (read-only
        /// Unsigned32 with empty defaults) but a different parameter-name id and Optional presence.
        /// </summary>
        private static ValidationObject _1018_2()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(16686);
            result.Index = Convert.ToUInt16("1018", 16);
            result.SubIndex = Convert.ToUInt16("02", 16);

            // values are from Excel - don't change
            result.Unit = "";
            // Optional presence is the only rule difference from subindex 1 apart from the name
            // and subindex.
            result.Presence = Presence.Optional;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The same Definition rule with an empty IValidate array as subindex 1 is kept for
            // this subindex's default value.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
        /// <summary>
        /// Describes subindex 3 of 0x1018, an Optional read-only Unsigned32 variable with empty
        /// defaults.
        /// </summary>
        private static ValidationObject _1018_3()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(16714);
            result.Index = Convert.ToUInt16("1018", 16);
            result.SubIndex = Convert.ToUInt16("03", 16);

            // values are from Excel - don't change
            result.Unit = "";
            result.Presence = Presence.Optional;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default value rule is NotDefined here, where subindexes 1 and 2 use a Definition
            // with an empty IValidate array.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
        /// <summary>
        /// Describes subindex 4 of 0x1018. Apart from the parameter-name id and the subindex, it
        /// matches subindex 3 in every attribute and rule.
        /// </summary>
        private static ValidationObject _1018_4()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.Ro;
            result.DefaultDataType = DataTypes.Unsigned32;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(16748);
            result.Index = Convert.ToUInt16("1018", 16);
            // "04" parsed in base 16 gives subindex 4, the last subindex built for 0x1018 here.
            result.SubIndex = Convert.ToUInt16("04", 16);

            // values are from Excel - don't change
            result.Unit = "";
            result.Presence = Presence.Optional;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
        /// <summary>
        /// Describes subindex 0 of 0x1019, an Optional Unsigned8 variable. Its limit, element-count
        /// and default-value rules are all NotDefined.
        /// </summary>
        private static ValidationObject _1019()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.Rw;
            // The default access type set just above is Rw, where every 0x1018 subindex uses Ro;
            // the data type is Unsigned8, as for 0x1018 subindex 0.
            result.DefaultDataType = DataTypes.Unsigned8;
            result.DefaultObjectType = ObjectTypes.Var;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            result.DefaultParameterName = ObjectDatabaseStrings.Get(16778);
            result.Index = Convert.ToUInt16("1019", 16);
            result.SubIndex = Convert.ToUInt16("00", 16);

            // values are from Excel - don't change
            result.Unit = "";
            // The entry is Optional, and all of its defaults except the parameter name are empty
            // strings or false.
            result.Presence = Presence.Optional;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return result;
        }
        /// <summary>
        /// Describes subindex 0 of 0x1020 as an Array object with no default access type or data
        /// type. This is the only factory here whose object type is not Var.
        /// </summary>
        private static ValidationObject _1020()
        {
            ValidationObject result = default(ValidationObject);

            // ------- generic part -------------
            result = new ValidationObject();
            // default values for variants
            result.DefaultAccessType = AccessTypes.None;
            // AccessTypes.None and DataTypes.None are used as defaults here, yet the access and
            // data type variant rules below stay Mandatory.
            result.DefaultDataType = DataTypes.None;
            // Array is the default object type here, while all the other factories use Var.
            result.DefaultObjectType = ObjectTypes.Array;
            result.DefaultDefaultValue = "";
            result.DefaultHighLimit = "";
            result.DefaultLowLimit = "";
            result.DefaultMapable = false;
            result.DefaultMaxElements = "";
            result.DefaultMinElements = "";
            // The parameter name is fetched by id 16850 like the others; the index "1020" in base
            // 16 gives 0x1020, which is 4128 in decimal.
            result.DefaultParameterName = ObjectDatabaseStrings.Get(16850);
            result.Index = Convert.ToUInt16("1020", 16);
            result.SubIndex = Convert.ToUInt16("00", 16);

            // values are from Excel - don't change
            result.Unit = "";
            result.Presence = Presence.Optional;

            // set variants (defaults)
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Mapable is NotDefined only in this factory; every other entry here marks it
            // Mandatory.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.NotDefined);

            return result;
        }
    }
}
