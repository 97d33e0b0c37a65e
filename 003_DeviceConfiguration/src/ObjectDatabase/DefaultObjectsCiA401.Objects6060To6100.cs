/*
 * Builds validation templates for three array objects, at indices 0x6060, 0x6070 and 0x6100, and
 * for subindex 0 and 1 entries of the first two. Each private static factory allocates a fresh
 * ValidationObject and fills in its defaults: access type, data type, object type, default value,
 * limits, element counts and parameter name. It then sets the address (Index, SubIndex), the
 * Presence, and one variant rule per attribute, which tells validation how to treat that
 * attribute. The factories share no state and can be called in any order, since each returns its
 * own instance.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase {
        /// <summary>
        /// Array-level entry for 0x6060. AccessType and DataType default to None because the array
        /// itself carries no scalar value. ObjectType is Array and the element counts are filled
        /// from the string table.
        /// </summary>
        private static ValidationObject CreateObject6060() {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.None;
            a.DefaultDataType = DataTypes.None;
            a.DefaultObjectType = ObjectTypes.Array;
            a.DefaultDefaultValue = "";
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            // Element-count bounds are looked up in ObjectDatabaseStrings by key. CreateObject6070
            // uses the same key pair, 1960 and 1298. CreateObject6100 keeps min key 1298 but uses
            // max key 252.
            a.DefaultMaxElements = ObjectDatabaseStrings.Get(1960);
            a.DefaultMinElements = ObjectDatabaseStrings.Get(1298);
            a.DefaultParameterName = ObjectDatabaseStrings.Get(2322);
            // 24672 is 0x6060. CreateObject6060Sub0 uses the same Index and SubIndex 0, so the two
            // templates at this address differ only in their object-level fields, for example
            // DefaultObjectType Array versus Var.
            a.Index = 24672;
            a.SubIndex = 0;

            a.Unit = "";
            a.Presence = Presence.Optional;
            // Access type is NotDefined for the array header. Every other attribute rule of the
            // header is Mandatory, including the high and low limits that the subentries leave
            // NotDefined.
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return a;
        }
        /// <summary>
        /// Subindex 0 of 0x6060, a read-only Unsigned8 Var. Its parameter name is a literal that is
        /// repeated word for word in CreateObject6070Sub0.
        /// </summary>
        private static ValidationObject CreateObject6060Sub0() {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.Ro;
            a.DefaultDataType = DataTypes.Unsigned8;
            a.DefaultObjectType = ObjectTypes.Var;
            a.DefaultDefaultValue = "";
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            a.DefaultMaxElements = "";
            a.DefaultMinElements = "";
            a.DefaultParameterName = "Fehlerhistorie Parameter - letzter Ausgleich";
            a.Index = 24672;
            a.SubIndex = 0;

            a.Unit = "";
            a.Presence = Presence.Optional;
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits are NotDefined here, unlike the array header, so no high or low bound is
            // required for this entry.
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value is governed by a Definition rule holding a single
            // RangedValue<ulong> from 0 to 128. For example, a default of 5 lies inside that
            // range, while 200 lies outside it.
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0ul, 128ul) });
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return a;
        }
        /// <summary>
        /// Subindex 1 of 0x6060, a Boolean Var whose default access is Rw.
        /// </summary>
        private static ValidationObject CreateObject6060Sub1() {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.Rw;
            a.DefaultDataType = DataTypes.Boolean;
            a.DefaultObjectType = ObjectTypes.Var;
            // The default value comes from string-table key 0, the same key CreateObject6070Sub1
            // uses.
            a.DefaultDefaultValue = ObjectDatabaseStrings.Get(0);
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            a.DefaultMaxElements = "";
            a.DefaultMinElements = "";
            a.DefaultParameterName = ObjectDatabaseStrings.Get(2402);
            a.Index = 24672;
            a.SubIndex = 1;

            a.Unit = "";
            a.Presence = Presence.Optional;
            // Access type is limited to an explicit list of three values: Rw, Rww and Wo. The
            // default, Rw, is one of them. The matching 0x6070 subentry uses a plain Mandatory
            // rule here instead.
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[]
            {
                AccessTypes.Rw,
                AccessTypes.Rww,
                AccessTypes.Wo
            });
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // MapableVariants is a Definition whose list of allowed values is empty, while
            // DefaultMapable stays false.
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
            return a;
        }
        /// <summary>
        /// Array-level entry for 0x6070. It has the same settings as CreateObject6060 except for
        /// the Index and the parameter-name key 2452.
        /// </summary>
        private static ValidationObject CreateObject6070() {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.None;
            a.DefaultDataType = DataTypes.None;
            a.DefaultObjectType = ObjectTypes.Array;
            a.DefaultDefaultValue = "";
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            a.DefaultMaxElements = ObjectDatabaseStrings.Get(1960);
            a.DefaultMinElements = ObjectDatabaseStrings.Get(1298);
            a.DefaultParameterName = ObjectDatabaseStrings.Get(2452);
            // 24688 is 0x6070, shared by this header and both 0x6070 subentries.
            a.Index = 24688;
            a.SubIndex = 0;

            a.Unit = "";
            a.Presence = Presence.Optional;
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return a;
        }
        /// <summary>
        /// Subindex 0 of 0x6070. It matches CreateObject6060Sub0 field for field, including the
        /// literal name and the 0 to 128 default-value range; only the Index differs.
        /// </summary>
        private static ValidationObject CreateObject6070Sub0() {
            ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.Ro;
            a.DefaultDataType = DataTypes.Unsigned8;
            a.DefaultObjectType = ObjectTypes.Var;
            a.DefaultDefaultValue = "";
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            a.DefaultMaxElements = "";
            a.DefaultMinElements = "";
            a.DefaultParameterName = "Fehlerhistorie Parameter - letzter Ausgleich";
            a.Index = 24688;
            a.SubIndex = 0;

            a.Unit = "";
            a.Presence = Presence.Optional;
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // This is the same single-range Definition as in CreateObject6060Sub0, so defaults for
            // both count entries are checked against 0 to 128.
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] {
                new RangedValue<ulong>(0ul, 128ul),
            });
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return a;
        }
        /// <summary>
        /// Subindex 1 of 0x6070, a Boolean Var defaulting to Rw. It differs from
        /// CreateObject6060Sub1 in its name key, 2532, and in using Mandatory rules for both access
        /// type and Mapable.
        /// </summary>
        private static ValidationObject CreateObject6070Sub1() {
            ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.Rw;
            a.DefaultDataType = DataTypes.Boolean;
            a.DefaultObjectType = ObjectTypes.Var;
            a.DefaultDefaultValue = ObjectDatabaseStrings.Get(0);
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            a.DefaultMaxElements = "";
            a.DefaultMinElements = "";
            a.DefaultParameterName = ObjectDatabaseStrings.Get(2532);
            // SubIndex 1 puts this entry directly after the Unsigned8 entry at subindex 0 of the
            // same Index.
            a.Index = 24688;
            a.SubIndex = 1;

            a.Unit = "";
            a.Presence = Presence.Optional;
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return a;
        }
        /// <summary>
        /// Array-level entry for 0x6100 (24832). No subentry factories for this index appear
        /// alongside it. Unlike the other two arrays, its parameter name is a literal rather than a
        /// string-table lookup.
        /// </summary>
        private static ValidationObject CreateObject6100() {
            ValidationObject a = default;
            a = new ValidationObject();
            a.DefaultAccessType = AccessTypes.None;
            a.DefaultDataType = DataTypes.None;
            a.DefaultObjectType = ObjectTypes.Array;
            a.DefaultDefaultValue = "";
            a.DefaultHighLimit = "";
            a.DefaultLowLimit = "";
            a.DefaultMapable = false;
            // The max-element key 252 differs from the 1960 used by the other two arrays, while
            // the min key 1298 is shared.
            a.DefaultMaxElements = ObjectDatabaseStrings.Get(252);
            a.DefaultMinElements = ObjectDatabaseStrings.Get(1298);
            a.DefaultParameterName = "reaktive Leistung Standard Parameter";
            a.Index = 24832;
            a.SubIndex = 0;

            a.Unit = "";
            // Every template built in this part of the class is marked Presence.Optional.
            a.Presence = Presence.Optional;
            a.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            a.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            a.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            a.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            a.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return a;
        }
    }
}
