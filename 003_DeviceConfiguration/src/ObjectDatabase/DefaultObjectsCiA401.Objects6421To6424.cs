/*
 * Builds validation templates for the object-dictionary entries at indices 25633 to 25636
 * (hexadecimal 0x6421 to 0x6424), with one private static factory method for each entry or
 * sub-entry. Each method creates a new ValidationObject, sets its default attributes and its
 * Index/SubIndex in an object initializer, and then assigns Presence, Unit and a variant rule for
 * each attribute before returning it. The methods share no state and do not depend on each other.
 * Every call returns a fresh instance, so a caller can change one result without touching another.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using ValidationObject = GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase;

public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
{
    /// <summary>
    /// Template for sub-index 0 of index 25633: a read-only Unsigned8 Var entry named
    /// "Communication cycle period". The same index has a sub-index 1 entry in
    /// ObjectValidationSMF1021.
    /// </summary>
    private static ValidationObject ObjectValidationSMF1020()
    {
        // The limit, element-count and default-value defaults are empty strings here. Only the
        // attributes that carry a value in this template are filled in.
        ValidationObject validationObject = new()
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
            DefaultParameterName = "Communication cycle period",
            Index = 25633,
            SubIndex = 0
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        // The access, data and object type variants are created with no list of allowed values.
        // This differs from SMF1021, which lists the access types it permits.
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        // High and low limits use NotDefined, which matches the empty DefaultHighLimit and
        // DefaultLowLimit above. SMF1021 gives limits and marks them Mandatory.
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        // The default-value rule carries one ulong range from 0 to 254. That is one below the
        // Unsigned8 maximum of 255, so the range is narrower than the data type allows.
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory, [new RangedValue<ulong>(0, 254)]);
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Mandatory);

        return validationObject;
    }

    /// <summary>
    /// Template for sub-index 1 of index 25633. It keeps the parameter name of sub-index 0 but is
    /// read-write, defaults to "0" and has limits from "0" to "254".
    /// </summary>
    private static ValidationObject ObjectValidationSMF1021()
    {
        // DefaultHighLimit "254" matches the upper end of the range that SMF1020 puts on its
        // default value.
        ValidationObject validationObject = new()
        {
            DefaultAccessType = AccessTypes.Rw,
            DefaultDataType = DataTypes.Unsigned8,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0",
            DefaultHighLimit = "254",
            DefaultLowLimit = "0",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "Communication cycle period",
            Index = 25633,
            SubIndex = 1
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        // The access type rule lists Rw, Rww and Wo, so the permitted variants here are all
        // writable forms. That matches the Rw default above.
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,
                [AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo]);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        // Mapability is given as a Definition variant with an empty bool array. The other
        // templates in this file that use Mandatory pass no list at all.
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

        return validationObject;
    }

    /// <summary>
    /// Template for sub-index 0 of index 25634, shaped as an Array named "Communication cycle
    /// period supported". Its access and data types are None, and its element count runs from 0 to
    /// 2.
    /// </summary>
    private static ValidationObject ObjectValidationSMF1022()
    {
        // The element bounds are strings: DefaultMinElements "0" and DefaultMaxElements "2". The
        // limits and default value stay empty because the Array carries no scalar value of its
        // own.
        ValidationObject validationObject = new()
        {
            DefaultAccessType = AccessTypes.None,
            DefaultDataType = DataTypes.None,
            DefaultObjectType = ObjectTypes.Array,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "2",
            DefaultMinElements = "0",
            DefaultParameterName = "Communication cycle period supported",
            Index = 25634,
            SubIndex = 0
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        // The access type uses NotDefined, which matches DefaultAccessType None. The other rules
        // stay Mandatory even where their defaults are empty.
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory );
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Mandatory);

        return validationObject;
    }

    /// <summary>
    /// A second template for index 25634, sub-index 0, this time as a read-only Unsigned8 Var with
    /// the same parameter name as ObjectValidationSMF1022. Both methods return an object with the
    /// same Index/SubIndex pair.
    /// </summary>
    private static ValidationObject ObjectValidationSMF1023()
    {
        // Apart from Index, SubIndex and the parameter name, the defaults match those in SMF1020.
        ValidationObject validationObject = new()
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
            DefaultParameterName = "Communication cycle period supported",
            Index = 25634,
            SubIndex = 0
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        // The default value is bounded by a ulong range of 0 to 8. SMF1020 allows 0 to 254 at the
        // same position.
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory, [new RangedValue<ulong>(0, 8)]);
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Mandatory);

        return validationObject;
    }

    /// <summary>
    /// Template for sub-index 1 of index 25634: an Unsigned32 Var that defaults to read-only with a
    /// default value of "0". Its high and low limits are left undefined.
    /// </summary>
    private static ValidationObject ObjectValidationSMF1024()
    {
        ValidationObject validationObject = new()
        {
            DefaultAccessType = AccessTypes.Ro,
            DefaultDataType = DataTypes.Unsigned32,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "Communication cycle period supported",
            Index = 25634,
            SubIndex = 1
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        // Only Ro and Rwr are listed, so this sub-entry, unlike SMF1021, allows no plain writable
        // access type.
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,
                [AccessTypes.Ro, AccessTypes.Rwr]);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        // As in SMF1021, mapability is a Definition variant with an empty bool array rather than a
        // Mandatory one.
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

        return validationObject;
    }

    /// <summary>
    /// Template for index 25635, sub-index 0: a read-write Boolean Var named "Idle mode control"
    /// with a default value of "0".
    /// </summary>
    private static ValidationObject ObjectValidationSMF1030()
    {
        ValidationObject validationObject = new()
        {
            DefaultAccessType = AccessTypes.Rw,
            DefaultDataType = DataTypes.Boolean,
            DefaultObjectType = ObjectTypes.Var,
            DefaultDefaultValue = "0",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "",
            DefaultMinElements = "",
            DefaultParameterName = "Idle mode control",
            Index = 25635,
            SubIndex = 0
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        // The permitted access types are the same three writable forms that SMF1021 allows: Rw,
        // Rww and Wo.
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,
                [AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo]);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        // The limits are Mandatory even though DefaultHighLimit and DefaultLowLimit are empty
        // strings.
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        // The element counts use NotDefined here, while the other Var templates in this file mark
        // them Mandatory. This entry is the one scalar that turns them off.
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.NotDefined);
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);

        return validationObject;
    }

    /// <summary>
    /// Template for index 25636, sub-index 0: an Array named "Idle mode control supported", set up
    /// like SMF1022 but with a larger element range.
    /// </summary>
    private static ValidationObject ObjectValidationSMF1031()
    {
        // The element count runs from "0" to "252", compared with "0" to "2" for the Array in
        // SMF1022. Access type and data type are None, as in that template.
        ValidationObject validationObject = new()
        {
            DefaultAccessType = AccessTypes.None,
            DefaultDataType = DataTypes.None,
            DefaultObjectType = ObjectTypes.Array,
            DefaultDefaultValue = "",
            DefaultHighLimit = "",
            DefaultLowLimit = "",
            DefaultMapable = false,
            DefaultMaxElements = "252",
            DefaultMinElements = "0",
            DefaultParameterName = "Idle mode control supported",
            Index = 25636,
            SubIndex = 0
        };
        validationObject.Unit = "";
        validationObject.Presence = Presence.Optional;
        // Access type is NotDefined to match DefaultAccessType None. Every other attribute rule
        // stays Mandatory, the same pattern as SMF1022.
        validationObject.AccessTypeVariants =
            new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
        validationObject.DataTypeVariants =
            new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
        validationObject.ObjectTypeVariants =
            new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
        validationObject.HighLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.LowLimitVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MaxElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MinElementsVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.DefaultValueVariants =
            new RangedValueVariants(ValueVariantType.Mandatory);
        validationObject.MapableVariants =
            new ValueVariants<bool>(ValueVariantType.Mandatory);

        return validationObject;
    }
}
