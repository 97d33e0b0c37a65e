/*
 * Builds the validation entries for object 1803h of a CiA301 object list: one Record entry
 * describing the object itself, plus one Var entry for each sub-index 00h to 04h. Each private
 * static factory creates a new ValidationObject on every call, so no state is shared between the
 * returned entries. Each factory first sets the expected defaults (access type, data type, object
 * type, default value, limits, parameter name, index and sub-index), then the unit, presence and
 * the variant sets that say which alternatives each property may take. No method depends on
 * another, so they can be called in any order.
 */
#region Namespaces

using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

#endregion

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// Provides the static parts of a CiA301 compatible object list.
    /// </summary>
    internal partial class DefaultObjectsCiA301
    {
        #region Methods
        /// <summary>
        /// Get Cia 301 validation object 1803h.
        /// </summary>
        /// <returns>The generated validation object.</returns>
        private static ValidationObject get_1803h()
        {
            // The null start is overwritten at once. The braced block that follows is only a scope
            // and has no effect on behaviour.
            ValidationObject validationObject = null;
            {
                validationObject = new ValidationObject();

                // The object as a whole is a Record, so it carries no access type or data type of
                // its own. Those are set on the Var entries for its sub-indices.
                validationObject.DefaultAccessType               = AccessTypes.None;
                validationObject.DefaultDataType                 = DataTypes.None;
                validationObject.DefaultObjectType               = ObjectTypes.Record;
                // Value, limit and element-count defaults are empty strings here, because the
                // record's content is given by its sub-index entries.
                validationObject.DefaultDefaultValue             = "";
                validationObject.DefaultHighLimit                = "";
                validationObject.DefaultLowLimit                 = "";
                validationObject.DefaultMapable                  = false;
                validationObject.DefaultMaxElements              = "";
                validationObject.DefaultMinElements              = "";
                validationObject.DefaultParameterName            = "";
                // Index 0x1803 with sub-index 0x00 is the same address that get_1803h_00h uses.
                // The two entries differ in object type (Record here, Var there) and in their
                // variant sets.
                validationObject.Index                           = 0x1803;
                validationObject.SubIndex                        = 0x00;
            }
            // Presence is Optional, and the unit is empty.
            validationObject.Unit                            = "";
            validationObject.Presence                        = Presence.Optional;
            // Only the access-type variants use NotDefined on the record, which fits the None
            // default above. Every other property still uses Mandatory.
            validationObject.AccessTypeVariants              = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants                = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants              = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // These range variants are built from the variant type alone, with no value or range
            // alternatives attached. The sub-index entries below pass explicit alternatives
            // instead.
            validationObject.HighLimitVariants               = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants             = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants             = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants            = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants                 = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Get Cia 301 validation object 1803h 00h.
        /// </summary>
        /// <returns>The generated validation object.</returns>
        private static ValidationObject get_1803h_00h()
        {
            // Describes sub-index 00h, the entry count of the record. It is read-only, Unsigned8,
            // and has a default of 5 inside the range 2 to 6.
            ValidationObject validationObject = null;
            {
                validationObject = new ValidationObject();

                // Ro here, with Mandatory access variants that list no alternatives. Contrast
                // sub-indices 01h, 02h and 04h, which list the access types they allow.
                validationObject.DefaultAccessType               = AccessTypes.Ro;
                validationObject.DefaultDataType                 = DataTypes.Unsigned8;
                validationObject.DefaultObjectType               = ObjectTypes.Var;
                // Defaults are decimal strings. The default 5 sits between the low limit 2 and the
                // high limit 6, which are the same bounds as the RangedValue<ulong>(2, 6) variants
                // further down.
                validationObject.DefaultDefaultValue             = "5";
                validationObject.DefaultHighLimit                = "6";
                validationObject.DefaultLowLimit                 = "2";
                validationObject.DefaultMapable                  = false;
                validationObject.DefaultMaxElements              = "";
                validationObject.DefaultMinElements              = "";
                // The parameter name is the only default label set here. The unit stays empty.
                validationObject.DefaultParameterName            = "Number of entries";
                validationObject.Index                           = 0x1803;
                validationObject.SubIndex                        = 0x00;
            }
            validationObject.Unit                            = "";
            validationObject.Presence                        = Presence.Optional;
            // Data type and object type variants are Mandatory without alternatives, so only the
            // defaults Unsigned8 and Var are given.
            validationObject.AccessTypeVariants              = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants                = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants              = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Both limit variants accept either an empty string Value or a number in the range 2
            // to 6. For example, a high limit of 6 falls in the range; 7 does not.
            validationObject.HighLimitVariants               = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new RangedValue<ulong>(2, 6));
            validationObject.LowLimitVariants                = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new RangedValue<ulong>(2, 6));
            // Element counts do not apply to a Var entry, so both use NotDefined.
            validationObject.MaxElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            // The default-value variants carry only the numeric range 2 to 6, with no empty-string
            // alternative. This differs from the limit variants just above.
            validationObject.DefaultValueVariants            = new RangedValueVariants(ValueVariantType.Mandatory, new RangedValue<ulong>(2, 6));
            validationObject.MapableVariants                 = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Get Cia 301 validation object 1803h 01h.
        /// </summary>
        /// <returns>The generated validation object.</returns>
        private static ValidationObject get_1803h_01h()
        {
            // Describes sub-index 01h, an Unsigned32 read-write entry. Its limits span 1 to
            // 4294967295.
            ValidationObject validationObject = null;
            {
                validationObject = new ValidationObject();

                // Rw is the default. The access variants further down also allow Ro.
                validationObject.DefaultAccessType               = AccessTypes.Rw;
                validationObject.DefaultDataType                 = DataTypes.Unsigned32;
                validationObject.DefaultObjectType               = ObjectTypes.Var;
                validationObject.DefaultDefaultValue             = "0";
                // 4294967295 is 2^32 − 1, the largest Unsigned32 value, so the high limit is the
                // top of the data type's range.
                validationObject.DefaultHighLimit                = "4294967295";
                validationObject.DefaultLowLimit                 = "1";
                validationObject.DefaultMapable                  = false;
                validationObject.DefaultMaxElements              = "";
                validationObject.DefaultMinElements              = "";
                // The parameter name is used as written.
                validationObject.DefaultParameterName            = "Index (1fffh)";
                validationObject.Index                           = 0x1803;
                validationObject.SubIndex                        = 0x01;
            }
            validationObject.Unit                            = "";
            validationObject.Presence                        = Presence.Optional;
            // This lists Rw first and then Ro. Sub-index 02h lists the same two in the opposite
            // order.
            validationObject.AccessTypeVariants              = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro);
            validationObject.DataTypeVariants                = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants              = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Both limits accept an empty string or any number from 1 to 4294967295. For example,
            // 0 falls outside this range, while 1 and 4294967295 fall inside it.
            validationObject.HighLimitVariants               = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new RangedValue<ulong>(1, 4294967295));
            validationObject.LowLimitVariants                = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>(string.Empty), new RangedValue<ulong>(1, 4294967295));
            validationObject.MaxElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            // Unlike the other entries, the default value is given as a fixed list of four string
            // Values rather than a numeric range. It includes "0", the same string as
            // DefaultDefaultValue above.
            validationObject.DefaultValueVariants            = new RangedValueVariants(ValueVariantType.Mandatory, new Value<string>("0"), new Value<string>("2026"), new Value<string>("2027"), new Value<string>("unreadable"));
            validationObject.MapableVariants                 = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Get Cia 301 validation object 1803h 02h.
        /// </summary>
        /// <returns>The generated validation object.</returns>
        private static ValidationObject get_1803h_02h()
        {
            // Describes sub-index 02h, an Unsigned8 read-write entry. It has no default value and
            // no limits.
            ValidationObject validationObject = null;
            {
                validationObject = new ValidationObject();

                validationObject.DefaultAccessType               = AccessTypes.Rw;
                validationObject.DefaultDataType                 = DataTypes.Unsigned8;
                validationObject.DefaultObjectType               = ObjectTypes.Var;
                // All value and limit defaults are empty strings, which matches the NotDefined
                // variants set below.
                validationObject.DefaultDefaultValue             = "";
                validationObject.DefaultHighLimit                = "";
                validationObject.DefaultLowLimit                 = "";
                validationObject.DefaultMapable                  = false;
                validationObject.DefaultMaxElements              = "";
                validationObject.DefaultMinElements              = "";
                // The parameter name is used as written.
                validationObject.DefaultParameterName            = "SubIndex (1fffh)";
                validationObject.Index                           = 0x1803;
                validationObject.SubIndex                        = 0x02;
            }
            validationObject.Unit                            = "";
            validationObject.Presence                        = Presence.Optional;
            // Access may be Ro or Rw, with Ro listed first. This is the reverse of the order in
            // sub-index 01h.
            validationObject.AccessTypeVariants              = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Ro, AccessTypes.Rw);
            validationObject.DataTypeVariants                = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants              = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits, element counts and default value all use NotDefined, so no range is attached
            // to this entry.
            validationObject.HighLimitVariants               = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MapableVariants                 = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Get Cia 301 validation object 1803h 03h.
        /// </summary>
        /// <returns>The generated validation object.</returns>
        private static ValidationObject get_1803h_03h()
        {
            // Describes sub-index 03h, an Unsigned16 read-write entry. It is the only entry in
            // this group whose default-value variants use the Definition variant type.
            ValidationObject validationObject = null;
            {
                validationObject = new ValidationObject();

                validationObject.DefaultAccessType               = AccessTypes.Rw;
                validationObject.DefaultDataType                 = DataTypes.Unsigned16;
                validationObject.DefaultObjectType               = ObjectTypes.Var;
                validationObject.DefaultDefaultValue             = "";
                validationObject.DefaultHighLimit                = "";
                validationObject.DefaultLowLimit                 = "";
                validationObject.DefaultMapable                  = false;
                validationObject.DefaultMaxElements              = "";
                validationObject.DefaultMinElements              = "";
                // The parameter name and the unit below are set to the same string. Every other
                // entry in this group leaves the unit empty.
                validationObject.DefaultParameterName            = "Index (2026h)";
                validationObject.Index                           = 0x1803;
                validationObject.SubIndex                        = 0x03;
            }
            validationObject.Unit                            = "Index (2026h)";
            validationObject.Presence                        = Presence.Optional;
            // The access variants list no alternatives, so only the Rw default is given.
            // Sub-indices 01h, 02h and 04h list several.
            validationObject.AccessTypeVariants              = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants                = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants              = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits and element counts use NotDefined, as in sub-indices 02h and 04h.
            validationObject.HighLimitVariants               = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            // Definition is used here, where sub-indices 02h and 04h use NotDefined. The
            // default-value string itself is still empty.
            validationObject.DefaultValueVariants            = new RangedValueVariants(ValueVariantType.Definition);
            validationObject.MapableVariants                 = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }

        /// <summary>
        /// Get Cia 301 validation object 1803h 04h.
        /// </summary>
        /// <returns>The generated validation object.</returns>
        private static ValidationObject get_1803h_04h()
        {
            // Describes sub-index 04h, an Unsigned8 read-write entry. It accepts the widest set of
            // access types in this group.
            ValidationObject validationObject = null;
            {
                validationObject = new ValidationObject();

                validationObject.DefaultAccessType               = AccessTypes.Rw;
                validationObject.DefaultDataType                 = DataTypes.Unsigned8;
                validationObject.DefaultObjectType               = ObjectTypes.Var;
                validationObject.DefaultDefaultValue             = "";
                validationObject.DefaultHighLimit                = "";
                validationObject.DefaultLowLimit                 = "";
                validationObject.DefaultMapable                  = false;
                validationObject.DefaultMaxElements              = "";
                validationObject.DefaultMinElements              = "";
                // The parameter name is used as written.
                validationObject.DefaultParameterName            = "SubIndex (2026h)";
                validationObject.Index                           = 0x1803;
                validationObject.SubIndex                        = 0x04;
            }
            validationObject.Unit                            = "";
            validationObject.Presence                        = Presence.Optional;
            // Three access types are accepted: Rw, Ro and Const. This is the only 1803h entry that
            // lists Const.
            validationObject.AccessTypeVariants              = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const);
            validationObject.DataTypeVariants                = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants              = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // No limits, element counts or default-value variants are defined, matching the empty
            // defaults above.
            validationObject.HighLimitVariants               = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            // Every entry in this group has DefaultMapable false and Mandatory mapable variants
            // without alternatives, so only that default is given.
            validationObject.MapableVariants                 = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return validationObject;
        }
        #endregion
    }
}
