/*
 * Builds validation descriptions for seven object-dictionary entries of the CiA 401 partial class,
 * each private static method returning one new ValidationObject for a single index and sub-index.
 * Every method follows the same order: it sets the default attributes (access, data type, object
 * type, default value, limits, mappability, element counts and parameter name), then the address
 * (Index and SubIndex), then Unit and Presence, and last one variant rule per attribute. The
 * methods share no state and call none of each other. Six of them describe Unsigned32 entries at
 * 0x1602 and 0x1603. The seventh is an Unsigned8 entry at 0x1800 sub-index 2, and its
 * default-value rule is Mandatory rather than NotDefined.
 */
using System;

using GsdmlComposer.Utilities;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

using GsdmlComposer.DeviceConfiguration.Enums;




namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        #region internal and external datatypes

        /// <summary>
        /// Sub-index 3 of object 0x1602
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject Max_OutBytes()
        {
            // Each call allocates a fresh ValidationObject and fills it field by field, with
            // nothing cached, so two calls to Max_OutBytes return two independent objects with
            // identical contents.
            ValidationObject 
                dataObject = new ValidationObject();
            // The Default* fields hold one expected value per attribute, and each is paired with a
            // variant rule set further down: AccessType with AccessTypeVariants, DataType with
            // DataTypeVariants, and so on.
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            // Unsigned32 matches the width of the default value text below: "0x00000000" has eight
            // hex digits, and 8 × 4 gives 32 bits.
            dataObject.DefaultDataType              = DataTypes.Unsigned32;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            // The default is kept as text rather than a number, so its hex prefix and leading
            // zeros stay exactly as written; the limits and element counts beside it are strings
            // too.
            dataObject.DefaultDefaultValue          = "0x00000000";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            // Apart from the sub-index, the parameter name is the only attribute that differs
            // between Max_OutBytes and Max_InBytes.
            dataObject.DefaultParameterName         = "NbrOfOut_Bytes";
            // Index is an integer literal written in hex, so 0x1602 is 5634 decimal. Together with
            // SubIndex it addresses the entry, which means Max_OutBytes (3) and Max_InBytes (4)
            // share this index and differ only by sub-index.
            dataObject.Index                        = 0x1602;
            dataObject.SubIndex                     = 3;

            // Unit and DefaultParameterName are the only attributes set here without a matching
            // variant rule, in this method and in every other builder of this file.
            dataObject.Unit                         = "";
            // Presence is Optional for all seven entries built in this file.
            dataObject.Presence                     = Presence.Optional;

            // The Writeable rule carries an explicit list of two access types, Rw and Ro, with Rw
            // first, the same as DefaultAccessType. Every other variant rule in this file is built
            // from a ValueVariantType alone, with no value list.
            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Rw, 
                                                                                                                 AccessTypes.Ro });
            // Data type, object type and mappability use Mandatory, while the limit, element-count
            // and default-value rules use NotDefined.
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // RangedValueVariants is used for the attributes whose defaults are strings (high and
            // low limits, max and min elements, default value). ValueVariants<T> is used for the
            // typed ones: AccessTypes, DataTypes, ObjectTypes and bool.
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            // DefaultValueVariants stays NotDefined even though DefaultDefaultValue is set to a
            // concrete string above; In_Format is the one builder that pairs its default with
            // Mandatory.
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.NotDefined);
            // Mapable is the only bool attribute, with default false and a Mandatory rule in every
            // builder here.
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return dataObject;
        }

        /// <summary>
        /// Sub-index 4 of object 0x1602
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject Max_InBytes()
        {
            // Max_InBytes repeats Max_OutBytes line for line except for the parameter name
            // "NbrOfIn_Bytes" and sub-index 4, so a change to the shared attributes has to be made
            // in both, and in the other Unsigned32 builders as well.
            ValidationObject
                dataObject = new ValidationObject();
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            dataObject.DefaultDataType              = DataTypes.Unsigned32;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            dataObject.DefaultDefaultValue          = "0x00000000";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            dataObject.DefaultParameterName         = "NbrOfIn_Bytes";
            dataObject.Index                        = 0x1602;
            // Sub-index 4 follows Max_OutBytes' sub-index 3 under the same index 0x1602.
            dataObject.SubIndex                     = 4;

            dataObject.Unit                         = "";
            dataObject.Presence                     = Presence.Optional;

            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Rw, 
                                                                                                                 AccessTypes.Ro });
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return dataObject;
        }

        /// <summary>
        /// Sub-index 1 of object 0x1603
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject Max_OutBits()
        {
            // Max_OutBits starts the 0x1603 group. It and the next three methods take sub-indexes
            // 1, 2, 3 and 4 of that index, in that order.
            ValidationObject
                dataObject = new ValidationObject();
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            dataObject.DefaultDataType              = DataTypes.Unsigned32;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            dataObject.DefaultDefaultValue          = "0x00000000";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            dataObject.DefaultParameterName         = "NbrOfOut_Bits";
            // 0x1603 is 5635 decimal, one above the index used by Max_OutBytes and Max_InBytes.
            dataObject.Index                        = 0x1603;
            dataObject.SubIndex                     = 1;

            dataObject.Unit                         = "";
            dataObject.Presence                     = Presence.Optional;

            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Rw, 
                                                                                                                 AccessTypes.Ro });
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return dataObject;
        }

        /// <summary>
        /// Sub-index 2 of object 0x1603
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject Max_InBits()
        {
            // Max_InBits differs from Max_OutBits only in parameter name and sub-index (2 instead
            // of 1).
            ValidationObject
                dataObject = new ValidationObject();
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            dataObject.DefaultDataType              = DataTypes.Unsigned32;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            dataObject.DefaultDefaultValue          = "0x00000000";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            dataObject.DefaultParameterName         = "NbrOfIn_Bits";
            dataObject.Index                        = 0x1603;
            dataObject.SubIndex                     = 2;

            dataObject.Unit                         = "";
            dataObject.Presence                     = Presence.Optional;

            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Rw, 
                                                                                                                 AccessTypes.Ro });
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return dataObject;
        }

        /// <summary>
        /// Sub-index 3 of object 0x1603
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject Rpdo4_Mapping3()
        {
            // Rpdo4_Mapping3 fills the same attributes with the same Unsigned32 defaults and rules
            // as the other 0x1603 builders. Its sub-index 3 follows Max_InBits' sub-index 2.
            ValidationObject
                dataObject = new ValidationObject();
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            dataObject.DefaultDataType              = DataTypes.Unsigned32;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            dataObject.DefaultDefaultValue          = "0x00000000";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            dataObject.DefaultParameterName         = "NbrOfOut_Bytes";
            dataObject.Index                        = 0x1603;
            dataObject.SubIndex                     = 3;

            dataObject.Unit                         = "";
            dataObject.Presence                     = Presence.Optional;

            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Rw, 
                                                                                                                 AccessTypes.Ro });
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return dataObject;
        }

        /// <summary>
        /// Sub-index 4 of object 0x1603
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject Rpdo4_Mapping4()
        {
            // Rpdo4_Mapping4 is the last of the 0x1603 builders and differs from Rpdo4_Mapping3
            // only in SubIndex, 4 instead of 3.
            ValidationObject
                dataObject = new ValidationObject();
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            dataObject.DefaultDataType              = DataTypes.Unsigned32;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            dataObject.DefaultDefaultValue          = "0x00000000";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            dataObject.DefaultParameterName         = "NbrOfOut_Bytes";
            dataObject.Index                        = 0x1603;
            dataObject.SubIndex                     = 4;

            dataObject.Unit                         = "";
            dataObject.Presence                     = Presence.Optional;

            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Rw, 
                                                                                                                 AccessTypes.Ro });
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return dataObject;
        }

        /// <summary>
        /// The in format
        /// </summary>
        /// <returns>Data object in EDS file (structure)</returns>
        private static ValidationObject In_Format()
        {
            // In_Format is the only builder in this file for index 0x1800 and the only one with an
            // Unsigned8 data type.
            ValidationObject 
                dataObject = new ValidationObject();
            dataObject.DefaultAccessType            = AccessTypes.Rw;
            // Unsigned8 pairs with the two-digit default "0x00": 2 hex digits × 4 gives 8 bits,
            // against the eight digits used by the Unsigned32 entries above.
            dataObject.DefaultDataType              = DataTypes.Unsigned8;
            dataObject.DefaultObjectType            = ObjectTypes.Var;
            dataObject.DefaultDefaultValue          = "0x00";
            dataObject.DefaultHighLimit             = "";
            dataObject.DefaultLowLimit              = "";
            dataObject.DefaultMapable               = false;
            dataObject.DefaultMaxElements           = "";
            dataObject.DefaultMinElements           = "";
            // Unlike the other parameter names in this file, this one contains a space, and it is
            // stored exactly as written.
            dataObject.DefaultParameterName         = "In Format";
            // 0x1800 is 6144 decimal, the highest index built in this file.
            dataObject.Index                        = 0x1800;
            dataObject.SubIndex                     = 2;

            dataObject.Unit                         = "";
            dataObject.Presence                     = Presence.Optional;

            // The allowed access list holds the same two values as the other builders but begins
            // with Ro, while DefaultAccessType above is still Rw.
            dataObject.AccessTypeVariants           = new ValueVariants<AccessTypes>(ValueVariantType.Writeable, new AccessTypes[] { AccessTypes.Ro, 
                                                                                                                 AccessTypes.Rw });
            dataObject.DataTypeVariants             = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            dataObject.ObjectTypeVariants           = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            dataObject.HighLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.LowLimitVariants             = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MaxElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            dataObject.MinElementsVariants          = new RangedValueVariants(ValueVariantType.NotDefined);
            // This is the one entry in the file whose default-value rule is Mandatory; the six
            // Unsigned32 builders all use NotDefined here.
            dataObject.DefaultValueVariants         = new RangedValueVariants(ValueVariantType.Mandatory);
            dataObject.MapableVariants              = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // As in the other builders, the object is returned straight from a local variable, so
            // the caller holds the only reference to it.
            return dataObject;
        }

        #endregion
    }
}
