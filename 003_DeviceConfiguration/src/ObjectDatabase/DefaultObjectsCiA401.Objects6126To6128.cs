/*
 * Builds the default validation entries for object-dictionary indexes 24870, 24871 and 24872
 * (0x6126, 0x6127 and 0x6128). Each private static factory creates a fresh ValidationObject. It
 * first fills the Default* values, then Unit and Presence, then one variant rule per attribute,
 * and returns the object; no state is shared between calls. Indexes 24871 and 24872 each have an
 * Array header entry, a sub-index 0 entry typed Unsigned8 and a sub-index 1 entry typed
 * Unsigned32. Index 24870 is covered here only by its sub-index 1 entry. All seven entries are
 * marked Presence.Optional.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Returns the Var entry at index 24870, sub-index 1: a read-write Unsigned32 whose default
        /// is a text expression rather than a plain number. The method is private, so only members
        /// of this partial class can call it, and each call builds a new instance.
        /// </summary>
        private static ValidationObject CreateObject6126Sub1()
        {
            // The variable is declared before the braces, so the block below only groups the
            // Default* assignments visually and does not limit the variable's scope; it remains
            // usable for the Unit, Presence and variant settings after the block.
            ValidationObject default_Group33Section24Key6061_10Client_Commands;
            {
                default_Group33Section24Key6061_10Client_Commands = new ValidationObject();
                default_Group33Section24Key6061_10Client_Commands.DefaultAccessType = AccessTypes.Rw;
                default_Group33Section24Key6061_10Client_Commands.DefaultDataType = DataTypes.Unsigned32;
                default_Group33Section24Key6061_10Client_Commands.DefaultObjectType = ObjectTypes.Var;
                // The default is stored verbatim as the text "$NODEID+0x40000000" and is not
                // evaluated here, unlike the sub-index 1 entries of 24871 and 24872, whose default
                // is the plain string "0".
                default_Group33Section24Key6061_10Client_Commands.DefaultDefaultValue = "$NODEID+0x40000000";
                default_Group33Section24Key6061_10Client_Commands.DefaultHighLimit = "";
                default_Group33Section24Key6061_10Client_Commands.DefaultLowLimit = "";
                default_Group33Section24Key6061_10Client_Commands.DefaultMapable = false;
                default_Group33Section24Key6061_10Client_Commands.DefaultMaxElements = "";
                default_Group33Section24Key6061_10Client_Commands.DefaultMinElements = "";
                default_Group33Section24Key6061_10Client_Commands.DefaultParameterName = "COB-ID client->server (RxPDO)";
                // 24870 is the decimal form of 0x6126: 0x6000 is 24576 and 0x126 is 294, giving
                // 24870.
                default_Group33Section24Key6061_10Client_Commands.Index = 24870;
                default_Group33Section24Key6061_10Client_Commands.SubIndex = 1;
            }
            // From here on the settings describe how a device's entry may differ from the defaults
            // above, not the defaults themselves.
            default_Group33Section24Key6061_10Client_Commands.Unit = "";
            default_Group33Section24Key6061_10Client_Commands.Presence = Presence.Optional;
            // The access-type rule is built with the Definition kind and three candidates: Rw, Rww
            // and Wo. The default Rw set above is one of them, so the default falls within the
            // listed set.
            default_Group33Section24Key6061_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            default_Group33Section24Key6061_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6061_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Both limit rules use NotDefined, which matches the empty DefaultHighLimit and
            // DefaultLowLimit set above; the element-count and default-value rules below use
            // Mandatory instead.
            default_Group33Section24Key6061_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group33Section24Key6061_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group33Section24Key6061_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6061_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6061_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The mapping rule uses the Definition kind with an empty bool array, so no candidate
            // values are listed for it.
            default_Group33Section24Key6061_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] {});
            return default_Group33Section24Key6061_10Client_Commands;
        }

        /// <summary>
        /// Returns the Array header entry for index 24871. It has no access or data type of its own
        /// and declares element counts from 1 up to 255.
        /// </summary>
        private static ValidationObject CreateObject6127()
        {
            ValidationObject default_Group33Section24Key6062_10Client_Commands;
            {
                default_Group33Section24Key6062_10Client_Commands = new ValidationObject();
                // AccessTypes.None and DataTypes.None mark the header as typeless. Its access rule
                // is therefore NotDefined, while the sub-entry factories give their entries
                // concrete types.
                default_Group33Section24Key6062_10Client_Commands.DefaultAccessType = AccessTypes.None;
                default_Group33Section24Key6062_10Client_Commands.DefaultDataType = DataTypes.None;
                default_Group33Section24Key6062_10Client_Commands.DefaultObjectType = ObjectTypes.Array;
                default_Group33Section24Key6062_10Client_Commands.DefaultDefaultValue = "";
                default_Group33Section24Key6062_10Client_Commands.DefaultHighLimit = "";
                default_Group33Section24Key6062_10Client_Commands.DefaultLowLimit = "";
                default_Group33Section24Key6062_10Client_Commands.DefaultMapable = false;
                // The element bounds are kept as strings because every Default* value in these
                // factories is text; 255 becomes "255" and 1 becomes "1".
                default_Group33Section24Key6062_10Client_Commands.DefaultMaxElements = 255.ToString();
                default_Group33Section24Key6062_10Client_Commands.DefaultMinElements = 1.ToString();
                default_Group33Section24Key6062_10Client_Commands.DefaultParameterName = "Number of mapped Application Objects in receive PDO";
                default_Group33Section24Key6062_10Client_Commands.Index = 24871;
                // The header uses Index 24871 and SubIndex 0, the same pair that
                // CreateObject6127Sub0 assigns. Code that stores these entries keyed by index and
                // sub-index alone would see two entries at one position.
                default_Group33Section24Key6062_10Client_Commands.SubIndex = 0;
            }
            default_Group33Section24Key6062_10Client_Commands.Unit = "";
            default_Group33Section24Key6062_10Client_Commands.Presence = Presence.Optional;
            // Unlike the sub-entries, which use Mandatory or a Definition list for access, the
            // header's access rule is NotDefined.
            default_Group33Section24Key6062_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            default_Group33Section24Key6062_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6062_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The header marks both limit rules as Mandatory, whereas every Var entry in this file
            // marks them NotDefined.
            default_Group33Section24Key6062_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6062_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6062_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6062_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6062_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6062_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return default_Group33Section24Key6062_10Client_Commands;
        }

        /// <summary>
        /// Returns sub-index 0 of index 24871: a read-only Unsigned8 entry. Its only listed
        /// constraint is a numeric range on its default value.
        /// </summary>
        private static ValidationObject CreateObject6127Sub0()
        {
            ValidationObject default_Group33Section24Key6064_10Client_Commands;
            {
                default_Group33Section24Key6064_10Client_Commands = new ValidationObject();
                // Ro here differs from the Rw default of the sub-index 1 entries. Its access rule
                // below is Mandatory, not a Definition list.
                default_Group33Section24Key6064_10Client_Commands.DefaultAccessType = AccessTypes.Ro;
                default_Group33Section24Key6064_10Client_Commands.DefaultDataType = DataTypes.Unsigned8;
                default_Group33Section24Key6064_10Client_Commands.DefaultObjectType = ObjectTypes.Var;
                // No default value is given as text here. The permitted range for the default is
                // instead described by DefaultValueVariants below.
                default_Group33Section24Key6064_10Client_Commands.DefaultDefaultValue = "";
                default_Group33Section24Key6064_10Client_Commands.DefaultHighLimit = "";
                default_Group33Section24Key6064_10Client_Commands.DefaultLowLimit = "";
                default_Group33Section24Key6064_10Client_Commands.DefaultMapable = false;
                default_Group33Section24Key6064_10Client_Commands.DefaultMaxElements = "";
                default_Group33Section24Key6064_10Client_Commands.DefaultMinElements = "";
                default_Group33Section24Key6064_10Client_Commands.DefaultParameterName = "Highest sub-index supported";
                default_Group33Section24Key6064_10Client_Commands.Index = 24871;
                default_Group33Section24Key6064_10Client_Commands.SubIndex = 0;
            }
            default_Group33Section24Key6064_10Client_Commands.Unit = "";
            default_Group33Section24Key6064_10Client_Commands.Presence = Presence.Optional;
            default_Group33Section24Key6064_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6064_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6064_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6064_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group33Section24Key6064_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group33Section24Key6064_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6064_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default-value rule holds a single RangedValue<ulong> with bounds 0 and 254. For
            // example, a value of 2 lies between the bounds, while 255 lies above 254 even though
            // an Unsigned8 can hold it.
            default_Group33Section24Key6064_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0, 254) });
            // The mapping rule is Mandatory here, while the sub-index 1 factories pass an empty
            // Definition list for mapping.
            default_Group33Section24Key6064_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return default_Group33Section24Key6064_10Client_Commands;
        }

        /// <summary>
        /// Returns sub-index 1 of index 24871: a read-write Unsigned32 Var entry that follows the
        /// same layout as the 24870 sub-index 1 entry except for its default and name.
        /// </summary>
        private static ValidationObject CreateObject6127Sub1()
        {
            ValidationObject default_Group33Section24Key6065_10Client_Commands;
            {
                default_Group33Section24Key6065_10Client_Commands = new ValidationObject();
                default_Group33Section24Key6065_10Client_Commands.DefaultAccessType = AccessTypes.Rw;
                default_Group33Section24Key6065_10Client_Commands.DefaultDataType = DataTypes.Unsigned32;
                default_Group33Section24Key6065_10Client_Commands.DefaultObjectType = ObjectTypes.Var;
                // 0.ToString() stores the default as the string "0", a plain number instead of the
                // expression text used for index 24870.
                default_Group33Section24Key6065_10Client_Commands.DefaultDefaultValue = 0.ToString();
                default_Group33Section24Key6065_10Client_Commands.DefaultHighLimit = "";
                default_Group33Section24Key6065_10Client_Commands.DefaultLowLimit = "";
                default_Group33Section24Key6065_10Client_Commands.DefaultMapable = false;
                default_Group33Section24Key6065_10Client_Commands.DefaultMaxElements = "";
                default_Group33Section24Key6065_10Client_Commands.DefaultMinElements = "";
                default_Group33Section24Key6065_10Client_Commands.DefaultParameterName = "COB-ID server->client (TxPDO)";
                // Same index as the 24871 header and sub-index 0 entry; SubIndex 1 sets this entry
                // apart from both.
                default_Group33Section24Key6065_10Client_Commands.Index = 24871;
                default_Group33Section24Key6065_10Client_Commands.SubIndex = 1;
            }
            default_Group33Section24Key6065_10Client_Commands.Unit = "";
            default_Group33Section24Key6065_10Client_Commands.Presence = Presence.Optional;
            // Same three access candidates as the other sub-index 1 entries (Rw, Rww, Wo), with Rw
            // as the default.
            default_Group33Section24Key6065_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            default_Group33Section24Key6065_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6065_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits are NotDefined here, as for every Var entry in this file.
            default_Group33Section24Key6065_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group33Section24Key6065_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group33Section24Key6065_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6065_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6065_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // As in the other sub-index 1 factories, the mapping rule is a Definition with no
            // candidates.
            default_Group33Section24Key6065_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] {});
            return default_Group33Section24Key6065_10Client_Commands;
        }

        /// <summary>
        /// Returns the Array header entry for index 24872. It is built with the same settings as
        /// the 24871 header, apart from the index and the parameter name.
        /// </summary>
        private static ValidationObject CreateObject6128()
        {
            ValidationObject default_Group33Section24Key6066_10Client_Commands;
            {
                default_Group33Section24Key6066_10Client_Commands = new ValidationObject();
                default_Group33Section24Key6066_10Client_Commands.DefaultAccessType = AccessTypes.None;
                default_Group33Section24Key6066_10Client_Commands.DefaultDataType = DataTypes.None;
                // As with the 24871 header, the object type is Array while access and data type
                // are None.
                default_Group33Section24Key6066_10Client_Commands.DefaultObjectType = ObjectTypes.Array;
                default_Group33Section24Key6066_10Client_Commands.DefaultDefaultValue = "";
                default_Group33Section24Key6066_10Client_Commands.DefaultHighLimit = "";
                default_Group33Section24Key6066_10Client_Commands.DefaultLowLimit = "";
                default_Group33Section24Key6066_10Client_Commands.DefaultMapable = false;
                // Element counts 255 and 1 are stored as the strings "255" and "1", matching the
                // 24871 header.
                default_Group33Section24Key6066_10Client_Commands.DefaultMaxElements = 255.ToString();
                default_Group33Section24Key6066_10Client_Commands.DefaultMinElements = 1.ToString();
                default_Group33Section24Key6066_10Client_Commands.DefaultParameterName = "Number of mapped Application Objects in transmit PDO";
                // 24872 is 0x6128: 24576 plus 0x128, which is 296, gives 24872.
                default_Group33Section24Key6066_10Client_Commands.Index = 24872;
                // SubIndex 0 is also assigned by CreateObject6128Sub0 at this same index, so the
                // header and sub-index 0 entry share an index and sub-index pair.
                default_Group33Section24Key6066_10Client_Commands.SubIndex = 0;
            }
            default_Group33Section24Key6066_10Client_Commands.Unit = "";
            default_Group33Section24Key6066_10Client_Commands.Presence = Presence.Optional;
            // Access rule NotDefined, consistent with the None access type set on this header.
            default_Group33Section24Key6066_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            default_Group33Section24Key6066_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group33Section24Key6066_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Both limit rules are Mandatory on the header, unlike the NotDefined limits of the
            // Var sub-entries.
            default_Group33Section24Key6066_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6066_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6066_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6066_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6066_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group33Section24Key6066_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return default_Group33Section24Key6066_10Client_Commands;
        }

        /// <summary>
        /// Returns sub-index 0 of index 24872. Apart from the index, its settings match the 24871
        /// sub-index 0 entry: read-only, Unsigned8, and a default-value range of 0 to 254.
        /// </summary>
        private static ValidationObject CreateObject6128Sub0()
        {
            // The local variable's name differs from the other factories, but only its assigned
            // values affect the returned object.
            ValidationObject default_Group34Section24Key6068_10Client_Commands;
            {
                default_Group34Section24Key6068_10Client_Commands = new ValidationObject();
                default_Group34Section24Key6068_10Client_Commands.DefaultAccessType = AccessTypes.Ro;
                default_Group34Section24Key6068_10Client_Commands.DefaultDataType = DataTypes.Unsigned8;
                default_Group34Section24Key6068_10Client_Commands.DefaultObjectType = ObjectTypes.Var;
                default_Group34Section24Key6068_10Client_Commands.DefaultDefaultValue = "";
                default_Group34Section24Key6068_10Client_Commands.DefaultHighLimit = "";
                default_Group34Section24Key6068_10Client_Commands.DefaultLowLimit = "";
                default_Group34Section24Key6068_10Client_Commands.DefaultMapable = false;
                default_Group34Section24Key6068_10Client_Commands.DefaultMaxElements = "";
                default_Group34Section24Key6068_10Client_Commands.DefaultMinElements = "";
                default_Group34Section24Key6068_10Client_Commands.DefaultParameterName = "Highest sub-index supported";
                // Index 24872 with SubIndex 0, matching the pair set on the 24872 header.
                default_Group34Section24Key6068_10Client_Commands.Index = 24872;
                default_Group34Section24Key6068_10Client_Commands.SubIndex = 0;
            }
            default_Group34Section24Key6068_10Client_Commands.Unit = "";
            default_Group34Section24Key6068_10Client_Commands.Presence = Presence.Optional;
            default_Group34Section24Key6068_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            default_Group34Section24Key6068_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group34Section24Key6068_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            default_Group34Section24Key6068_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group34Section24Key6068_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group34Section24Key6068_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group34Section24Key6068_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The same single RangedValue<ulong> with bounds 0 and 254 as the 24871 sub-index 0
            // entry. For example, 254 is at the upper bound, while 300 is above it.
            default_Group34Section24Key6068_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[] { new RangedValue<ulong>(0, 254) });
            default_Group34Section24Key6068_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return default_Group34Section24Key6068_10Client_Commands;
        }

        /// <summary>
        /// Returns sub-index 1 of index 24872: a read-write Unsigned32 Var entry with default "0".
        /// It has the same variant rules as the other two sub-index 1 entries.
        /// </summary>
        private static ValidationObject CreateObject6128Sub1()
        {
            ValidationObject default_Group34Section24Key6069_10Client_Commands;
            {
                default_Group34Section24Key6069_10Client_Commands = new ValidationObject();
                default_Group34Section24Key6069_10Client_Commands.DefaultAccessType = AccessTypes.Rw;
                default_Group34Section24Key6069_10Client_Commands.DefaultDataType = DataTypes.Unsigned32;
                default_Group34Section24Key6069_10Client_Commands.DefaultObjectType = ObjectTypes.Var;
                // Default "0" comes from 0.ToString(), the same as the 24871 sub-index 1 entry.
                default_Group34Section24Key6069_10Client_Commands.DefaultDefaultValue = 0.ToString();
                default_Group34Section24Key6069_10Client_Commands.DefaultHighLimit = "";
                default_Group34Section24Key6069_10Client_Commands.DefaultLowLimit = "";
                default_Group34Section24Key6069_10Client_Commands.DefaultMapable = false;
                default_Group34Section24Key6069_10Client_Commands.DefaultMaxElements = "";
                default_Group34Section24Key6069_10Client_Commands.DefaultMinElements = "";
                default_Group34Section24Key6069_10Client_Commands.DefaultParameterName = "SYNC COB-ID";
                default_Group34Section24Key6069_10Client_Commands.Index = 24872;
                // SubIndex 1 under index 24872 sets this entry apart from the header and the
                // sub-index 0 entry built above.
                default_Group34Section24Key6069_10Client_Commands.SubIndex = 1;
            }
            default_Group34Section24Key6069_10Client_Commands.Unit = "";
            default_Group34Section24Key6069_10Client_Commands.Presence = Presence.Optional;
            // The access candidates Rw, Rww and Wo are repeated here, so all three sub-index 1
            // entries in this file allow the same access set.
            default_Group34Section24Key6069_10Client_Commands.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Definition, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo });
            default_Group34Section24Key6069_10Client_Commands.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            default_Group34Section24Key6069_10Client_Commands.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            default_Group34Section24Key6069_10Client_Commands.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group34Section24Key6069_10Client_Commands.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            default_Group34Section24Key6069_10Client_Commands.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            default_Group34Section24Key6069_10Client_Commands.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default-value rule is Mandatory and carries no range, unlike the sub-index 0
            // entries, which restrict the default to 0 to 254.
            default_Group34Section24Key6069_10Client_Commands.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            // The mapping rule is a Definition with an empty candidate array, as in the other
            // sub-index 1 factories.
            default_Group34Section24Key6069_10Client_Commands.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] {});
            // The fully configured object is returned directly. Because a new ValidationObject is
            // created on each call, callers can change it without affecting later results.
            return default_Group34Section24Key6069_10Client_Commands;
        }
    }
}
