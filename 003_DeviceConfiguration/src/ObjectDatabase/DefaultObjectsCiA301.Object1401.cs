/*
 * Builds the default validation entries for index 0x1401, sub-indices 0 through 5, as fresh
 * ValidationObject instances. Each entry pairs the default attribute values with variant rules
 * that state how each attribute may appear. Each of the six methods is private and static, takes
 * no input, reads no shared state and constructs a new object, so calls can run in any order and
 * can repeat. Each method works in two stages. An object initializer fills the Default*
 * properties, Index and SubIndex. Plain assignments then attach the variant sets for access type,
 * data type, object type, limits, element counts, default value and mappability.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    /// <summary>
    /// supplier for EDS default objects (cia301)
    /// </summary>
    internal partial class DefaultObjectsCiA301:IDefaultObjectDataBase
    {
        #region public interface methods
        /// <summary>
        /// Returns a new <see cref="ValidationObject"/> initialized for object 1401-0.
        /// Data type:Unsigned8
        /// </summary>
        /// <returns>new <see cref="ValidationObject"/></returns>
        private static ValidationObject CreateError_register_0X1401_0()
        {
            // Index 5121 is the decimal form of 0x1401, which all six methods use, and SubIndex 0
            // places this entry first. The initializer runs before the later assignments, so the
            // variant properties are set on an object whose defaults are already in place.
            ValidationObject ret = new ValidationObject
                                       {
                                           DefaultAccessType = AccessTypes.Ro,
                                           DefaultDataType = DataTypes.Unsigned8,
                                           DefaultObjectType = ObjectTypes.Var,
                                           DefaultDefaultValue = "0",
                                           DefaultHighLimit = "0",
                                           DefaultLowLimit = "0",
                                           DefaultMapable = false,
                                           DefaultMaxElements = "",
                                           DefaultMinElements = "",
                                           DefaultParameterName = "Error register",
                                           Index = 5121,
                                           SubIndex = 0,
                                       };

            // Unit is cleared explicitly here and in four of the other methods; only sub-index 3
            // sets a non-empty unit.
            ret.Unit = string.Empty;
            ret.Presence = Presence.Optional;
            // The access, data and object type variant sets are built with the Mandatory kind and
            // no listed values. This differs from sub-indices 1, 2 and 4, which pass explicit
            // access types.
            ret.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ret.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ret.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            
            // The high limit variants take the OptionalNotEdit kind, an empty-string value and a
            // ulong range from 2 to 5. The identical arguments on the next line give the low limit
            // the same rule, so changing one without the other makes the two limits diverge.
            ret.HighLimitVariants = new RangedValueVariants(ValueVariantType.OptionalNotEdit,new Value<string>(string.Empty), new RangedValue<ulong>(2, 5));
            ret.LowLimitVariants = new RangedValueVariants(ValueVariantType.OptionalNotEdit, new Value<string>(string.Empty), new RangedValue<ulong>(2, 5));

            // Element-count variants are NotDefined here, and in every other method, which matches
            // the empty DefaultMaxElements and DefaultMinElements strings set for these Var
            // entries.
            ret.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                
            ret.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // Unlike the limit variants, the default value variants pass only the 2 to 5 range,
            // with no empty-string value.
            ret.DefaultValueVariants = new RangedValueVariants(ValueVariantType.OptionalNotEdit, new RangedValue<ulong>(2, 5));

            // Mappability is Mandatory in all six methods, while DefaultMapable is false in each
            // of them.
            ret.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            
            // Returns the newly built instance, so no two callers share one object.
            return ret;
        }

        /// <summary>
        /// Returns a new <see cref="ValidationObject"/> initialized for object 1401-4.
        /// Data type:Unsigned8
        /// </summary>
        /// <returns>new <see cref="ValidationObject"/></returns>
        private static ValidationObject CreateIdentity_0X1401_4()
        {
            // Default value and both limits are string.Empty rather than "0", and all limit and
            // default value variants below are NotDefined, so this entry carries no numeric bounds
            // at all.
            ValidationObject ret = new ValidationObject
                                       {
                                           DefaultAccessType = AccessTypes.Rw,
                                           DefaultDataType = DataTypes.Unsigned8,
                                           DefaultObjectType = ObjectTypes.Var,
                                           DefaultDefaultValue = string.Empty,
                                           DefaultHighLimit = string.Empty,
                                           DefaultLowLimit = string.Empty,
                                           DefaultMapable = false,
                                           DefaultMaxElements = "",
                                           DefaultMinElements = "",
                                           DefaultParameterName = "Identity Object",
                                           Index = 5121,
                                           SubIndex = 4,
                                       };

            ret.Unit = string.Empty;
            ret.Presence = Presence.Optional;
            // Three access types are listed: Rw, Ro and Const. The default Rw appears first, and
            // Const appears nowhere else in these methods.
            ret.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro, AccessTypes.Const);
            ret.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ret.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            
            // With no limits set in the defaults, both limit variant sets are left NotDefined
            // rather than given a range.
            ret.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            ret.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                
            ret.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // NotDefined here matches the empty DefaultDefaultValue set in the initializer.
            ret.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            ret.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            
            // Returns a new object on every call, so adjusting one returned entry leaves later
            // calls unaffected.
            return ret;
        }

        /// <summary>
        /// Returns a new <see cref="ValidationObject"/> initialized for object 1401-1.
        /// Data type:Unsigned32
        /// </summary>
        /// <returns>new <see cref="ValidationObject"/></returns>
        private static ValidationObject CreateVendor_ID_0X1401_1()
        {
            // This is the only Unsigned32 entry among the six. Its limits are text:
            // DefaultLowLimit is the decimal "1" and DefaultHighLimit is a hexadecimal literal.
            ValidationObject ret = new ValidationObject
                                       {
                                           DefaultAccessType = AccessTypes.Rw,
                                           DefaultDataType = DataTypes.Unsigned32,
                                           DefaultObjectType = ObjectTypes.Var,
                                           DefaultDefaultValue = "0",
                                           DefaultHighLimit = "0x100000000",
                                           DefaultLowLimit = "1",
                                           DefaultMapable = false,
                                           DefaultMaxElements = "",
                                           DefaultMinElements = "",
                                           DefaultParameterName = "Vendor-ID",
                                           Index = 5121,
                                           SubIndex = 1,
                                       };

            ret.Unit = string.Empty;
            ret.Presence = Presence.Optional;
            // Only Rw and Ro are listed for this entry; the default Rw is among them.
            ret.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Rw, AccessTypes.Ro);
            ret.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ret.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            
            // The limit range runs from 1 to 4294967295, which is 2^32 − 1, the largest Unsigned32
            // value. The same OptionalNotEdit kind and empty-string value as sub-index 0 precede
            // the range, and the next line repeats the same arguments for the low limit.
            ret.HighLimitVariants = new RangedValueVariants(ValueVariantType.OptionalNotEdit, new Value<string>(string.Empty), new RangedValue<ulong>(1, 4294967295));
            ret.LowLimitVariants = new RangedValueVariants(ValueVariantType.OptionalNotEdit, new Value<string>(string.Empty), new RangedValue<ulong>(1, 4294967295));

            ret.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                
            ret.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // Instead of a numeric range, the default value variants list four string values, "0"
            // through "3". The initializer's default "0" is the first of them.
            ret.DefaultValueVariants = new RangedValueVariants(ValueVariantType.OptionalNotEdit, new Value<string>("0"),
                                                               new Value<string>("1"), new Value<string>("2"),
                                                               new Value<string>("3"));
            
            // As in every method, mappability stays Mandatory even though the default is not
            // mappable.
            ret.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            
            return ret;
        }

        /// <summary>
        /// Returns a new <see cref="ValidationObject"/> initialized for object 1401-2.
        /// Data type:Unsigned8
        /// </summary>
        /// <returns>new <see cref="ValidationObject"/></returns>
        private static ValidationObject CreateProduct_code_0X1401_2()
        {
            // Defaults are written as "" instead of string.Empty; in C# both give the same empty
            // string, so this entry has no default value and no limits, like sub-index 4.
            ValidationObject ret = new ValidationObject
                                       {
                                           DefaultAccessType = AccessTypes.Rw,
                                           DefaultDataType = DataTypes.Unsigned8,
                                           DefaultObjectType = ObjectTypes.Var,
                                           DefaultDefaultValue = "",
                                           DefaultHighLimit = "",
                                           DefaultLowLimit = "",
                                           DefaultMapable = false,
                                           DefaultMaxElements = "",
                                           DefaultMinElements = "",
                                           DefaultParameterName = "Product code",
                                           Index = 5121,
                                           SubIndex = 2,
                                       };

            ret.Unit = string.Empty;
            ret.Presence = Presence.Optional;
            // The access types are listed Ro first, then Rw, while the initializer's default is
            // Rw. Both values are accepted, whichever order they are given in.
            ret.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, AccessTypes.Ro, AccessTypes.Rw);
            ret.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ret.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            
            // With empty limit defaults, both limit variant sets are NotDefined, matching
            // sub-index 4.
            ret.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                
            ret.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // NotDefined here matches the empty default value above.
            ret.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            ret.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            
            return ret;
        }

        /// <summary>
        /// Returns a new <see cref="ValidationObject"/> initialized for object 1401-3.
        /// Data type:Unsigned16
        /// </summary>
        /// <returns>new <see cref="ValidationObject"/></returns>
        private static ValidationObject CreateRevision_number_0X1401_3()
        {
            // This is one of two Unsigned16 entries; it sets default value "0" and leaves both
            // limits empty.
            ValidationObject ret = new ValidationObject
                                       {
                                           DefaultAccessType = AccessTypes.Rw,
                                           DefaultDataType = DataTypes.Unsigned16,
                                           DefaultObjectType = ObjectTypes.Var,
                                           DefaultDefaultValue = "0",
                                           DefaultHighLimit = string.Empty,
                                           DefaultLowLimit = string.Empty,
                                           DefaultMapable = false,
                                           DefaultMaxElements = "",
                                           DefaultMinElements = "",
                                           DefaultParameterName = "Revision number",
                                           Index = 5121,
                                           SubIndex = 3,
                                       };

            // This is the only entry with a non-empty Unit, the text "vX.xx"; every other method
            // assigns string.Empty.
            ret.Unit = "vX.xx";
            ret.Presence = Presence.Optional;
            // No access types are listed here, the same Mandatory-only form used for sub-indices 0
            // and 5.
            ret.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ret.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ret.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            
            // Limits stay NotDefined, consistent with the empty DefaultHighLimit and
            // DefaultLowLimit.
            ret.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                
            ret.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // The default value variants are Mandatory with no range or listed values. Only this
            // entry and sub-index 5 use this form, and both set the default value "0" in their
            // initializers.
            ret.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            ret.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            
            return ret;
        }

        /// <summary>
        /// Returns a new <see cref="ValidationObject"/> initialized for object 1401-5.
        /// Data type:Unsigned16
        /// </summary>
        /// <returns>new <see cref="ValidationObject"/></returns>
        private static ValidationObject CreateNMT_request_command_0X1401_5()
        {
            // This is the second Unsigned16 entry, at SubIndex 5, the last in this set. Apart from
            // its parameter name and an empty Unit, its defaults match sub-index 3.
            ValidationObject ret = new ValidationObject
                                       {
                                           DefaultAccessType = AccessTypes.Rw,
                                           DefaultDataType = DataTypes.Unsigned16,
                                           DefaultObjectType = ObjectTypes.Var,
                                           DefaultDefaultValue = "0",
                                           DefaultHighLimit = string.Empty,
                                           DefaultLowLimit = string.Empty,
                                           DefaultMapable = false,
                                           DefaultMaxElements = "",
                                           DefaultMinElements = "",
                                           DefaultParameterName = "NMT command",
                                           Index = 5121,
                                           SubIndex = 5,
                                       };

            ret.Unit = string.Empty;
            ret.Presence = Presence.Optional;
            // As for sub-index 3, the access, data and object type variants carry only the
            // Mandatory kind.
            ret.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            ret.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            ret.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            
            // Both limit variant sets are NotDefined, since no limits are given in the
            // initializer.
            ret.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            
            ret.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
                
            ret.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);

            // Mandatory default value variants pair with the "0" default above, mirroring
            // sub-index 3.
            ret.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);

            // Mappability is Mandatory, as in all six methods, even though the default is not
            // mappable.
            ret.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            
            return ret;
        }
        #endregion public interface methods
    }
}
