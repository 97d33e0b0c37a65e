/*
 * Builds default validation descriptions for object-dictionary entries at indexes 0x1023, 0x1024
 * and 0x1025, with one private static factory per entry or sub-entry. Each factory fills a
 * ValidationObject with Default* values (access type, data type, object type, name, limits,
 * default value) and a matching *Variants object per attribute. A variants object is built from a
 * ValueVariantType and, for Definition, an optional list of candidates. The factories share no
 * state and can be called in any order, and each call allocates a new ValidationObject, so
 * changing one result leaves later calls unaffected. Every entry here is Presence.Optional with
 * DefaultMapable false.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Sub-entry 1 of 0x1023 is a write-only OctetString Var. Its access-type variants are its
        /// only variants with a non-empty Definition list, naming Wo and Rw. The default value uses
        /// Definition with an empty validator list, and the limit and element-count variants are
        /// NotDefined.
        /// </summary>
        private static ValidationObject CreateObject1023Sub1()
        {
            // Each initializer in this file assigns the same twenty-three properties in the same
            // order, so the factories can be compared line by line and only the values differ.
            ValidationObject validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Wo,
                DefaultDataType = DataTypes.OctetString,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Aktive Beobachtungen",
                Index = 0x1023,
                SubIndex = 1,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Wo, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>( ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>( ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants( ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return validationObject;

        }
        /// <summary>
        /// Sub-entry 2 of 0x1023 is a read-only Unsigned8 Var, so its access-type variants are
        /// Mandatory instead of offering Wo and Rw. It also differs from sub-entries 1 and 3 in
        /// MapableVariants, which uses Definition with an empty bool list rather than Mandatory.
        /// </summary>
        private static ValidationObject CreateObject1023Sub2()
        {
            ValidationObject validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Anzahl Beobachtungen",
                Index = 0x1023,
                SubIndex = 2,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { }),
            };
            return validationObject;

        }
        /// <summary>
        /// Sub-entry 3 of 0x1023 keeps the read-only pattern of sub-entry 2, with Mandatory access,
        /// data and object type variants. Its data type is OctetString, as in sub-entry 1, and it
        /// returns to Mandatory mapability variants.
        /// </summary>
        private static ValidationObject CreateObject1023Sub3()
        {
            ValidationObject validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.OctetString,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "beobachtete Objektindex",
                Index = 0x1023,
                SubIndex = 3,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return validationObject;

        }
        /// <summary>
        /// Entry 0x1024 is a plain Var at SubIndex 0 rather than a set of sub-entries. Apart from
        /// the 0x1025 entry count, it is the only factory here with a non-empty
        /// DefaultDefaultValue, "0". Like 0x1023 sub-entry 1, it defaults to Wo and lists Wo and Rw
        /// in its access-type variants.
        /// </summary>
        private static ValidationObject CreateObject1024()
        {
            ValidationObject validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Wo,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Überwachen Sie Kommunikation Anstoßen",
                Index = 0x1024,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>( ValueVariantType.Definition, new AccessTypes[] { AccessTypes.Wo, AccessTypes.Rw }),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return validationObject;

        }

        /// <summary>
        /// Record header for 0x1025, with object type Record and both AccessTypes.None and
        /// DataTypes.None as defaults. Its HighLimit, LowLimit and DefaultValue variants are
        /// Mandatory, where the Var entries use NotDefined or Definition. Its object type variants
        /// are Definition with an empty list.
        /// </summary>
        private static ValidationObject CreateObject1025Record()
        {
            // MaxElements and MinElements variants stay NotDefined here, as in every factory in
            // this file; only the limit and default-value variants change relative to the Var
            // entries.
            ValidationObject validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.None,
                DefaultDataType = DataTypes.None,
                DefaultObjectType = ObjectTypes.Record,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Überwachte Kommunikation",
                Index = 0x1025,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>( ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>( ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>( ValueVariantType.Definition, new ObjectTypes[] { }),
                HighLimitVariants = new RangedValueVariants( ValueVariantType.Mandatory),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
            return validationObject;

        }
        /// <summary>
        /// Entry-count object for 0x1025, a read-only Unsigned8 Var that shares Index 0x1025 and
        /// SubIndex 0 with the record header. Its factory is the only one here that supplies
        /// non-empty limits and range validators.
        /// </summary>
        private static ValidationObject CreateObject1025NumberOfEntries()
        {
            // The defaults come from int.ToString(), giving "2", "2" and "1" for default, high
            // limit and low limit. Each limit's variants offer two alternatives: an empty string
            // through Value<string>, or a ulong checked by RangedValue from 1 to 3.
            // DefaultValueVariants offers only the ranged check, with no empty-string alternative.
            // For example, the default value 2 lies between 1 and 3, and the default high limit
            // "2" is a numeric choice rather than the empty-string one.
            ValidationObject validationObject = new ValidationObject
            {
                DefaultAccessType = AccessTypes.Ro,
                DefaultDataType = DataTypes.Unsigned8,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = 2.ToString(),
                DefaultHighLimit = 2.ToString(),
                DefaultLowLimit = 1.ToString(),
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "Anzahl der Mitarbeiter",
                Index = 0x1025,
                SubIndex = 0,
                Unit = "",
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>( 1, 3) }),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new Value<string>(string.Empty), new RangedValue<ulong>( 1, 3) }),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(1, 3) }),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
            return validationObject;
        }
    }

}
