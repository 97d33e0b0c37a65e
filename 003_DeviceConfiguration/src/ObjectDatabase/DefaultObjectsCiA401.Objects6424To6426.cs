/*
 * Supplies default validation descriptions for object dictionary entries at indices 0x6424 through
 * 0x6426, which are decimal 25636 to 25638, with one factory method per entry. Each private static
 * method builds and returns a fresh ValidationObject. Its Default* properties hold default values,
 * and its *Variants properties pair a ValueVariantType with optional allowed values or ranges.
 * Index 0x6424 gets a subindex 0 count record and a subindex 1 element. Index 0x6425 gets an Array
 * header, a count and a subindex 1 element, and 0x6426 gets an Array header and a count. The
 * methods share no state, so they can be called in any order.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase {
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase {
        /// <summary>
        /// Describes subindex 0 of index 25636, which is 0x6424 (6*4096 + 4*256 + 2*16 + 4 =
        /// 25636). It is a read-only Unsigned8 Var named "Number of entries". Its default-value
        /// variants carry a single RangedValue&lt;ulong&gt; from 0 to 254, which is one below the
        /// Unsigned8 maximum of 255.
        /// </summary>
        private static ValidationObject Object6424NumberOfEntries() {
            // Every call builds a new object with new variant instances, so a caller that changes
            // the returned object does not change what later calls return.
            return new ValidationObject {
                DefaultAccessType          = AccessTypes.Ro,
                DefaultDataType            = DataTypes.Unsigned8,
                DefaultObjectType          = ObjectTypes.Var,
                DefaultDefaultValue        = "",
                DefaultHighLimit           = "",
                DefaultLowLimit            = "",
                DefaultMapable             = false,
                DefaultMaxElements         = "",
                DefaultMinElements         = "",
                DefaultParameterName       = "Number of entries",
                Index                      = 25636,
                SubIndex                   = 0,
                Unit                       = "",
                Presence                   = Presence.Optional,
                AccessTypeVariants         = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants           = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants         = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants          = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants           = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants        = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants        = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants       = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                MapableVariants            = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
        /// <summary>
        /// Describes subindex 1 of the same index 25636: a read-write Integer32 Var whose default
        /// is the string "0". Unlike the subindex 0 record, its default-value variants carry no
        /// range list. Its mapable variants use ValueVariantType.Definition with an empty bool
        /// array rather than Mandatory.
        /// </summary>
        private static ValidationObject Object6424Sub1() {
            // The access-type variants list only Rw, Rww and Wo, so no read-only choice appears
            // among the allowed values even though Ro exists in AccessTypes. High and low limits
            // stay NotDefined, while element counts and the default value are Mandatory.
            return new ValidationObject {
                DefaultAccessType           = AccessTypes.Rw,
                DefaultDataType             = DataTypes.Integer32,
                DefaultObjectType           = ObjectTypes.Var,
                DefaultDefaultValue         = "0",
                DefaultHighLimit            = "",
                DefaultLowLimit             = "",
                DefaultMapable              = false,
                DefaultMaxElements          = "",
                DefaultMinElements          = "",
                DefaultParameterName        = "C_TS_ValidityDuration",
                Index                       = 25636,
                SubIndex                    = 1,
                Unit                        = "",
                Presence                    = Presence.Optional,
                AccessTypeVariants          = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants            = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants          = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants           = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants         = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants         = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants        = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants             = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { })
            };
        }
        /// <summary>
        /// Describes the Array header of index 25637 (0x6425). Access and data type are None, and
        /// the access-type variants are NotDefined. The element counts are held as the strings "1"
        /// and "2" rather than numbers.
        /// </summary>
        private static ValidationObject Object6425Array() {
            // Unlike the Var records, the header marks its high and low limit variants Mandatory.
            // Index 25637 with SubIndex 0 also appears in Object6425NumberOfEntries, and only
            // DefaultObjectType (Array here, Var there) tells the two records apart.
            return new ValidationObject {
                DefaultAccessType         = AccessTypes.None,
                DefaultDataType           = DataTypes.None,
                DefaultObjectType         = ObjectTypes.Array,
                DefaultDefaultValue       = "",
                DefaultHighLimit          = "",
                DefaultLowLimit           = "",
                DefaultMapable            = false,
                DefaultMaxElements        = "2",
                DefaultMinElements        = "1",
                DefaultParameterName      = "G_Sync_CT_SyncMaster_CTUsageTime",
                Index                     = 25637,
                SubIndex                  = 0,
                Unit                      = "",
                Presence                  = Presence.Optional,
                AccessTypeVariants        = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants          = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants        = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants         = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants          = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants      = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants           = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }

        /// <summary>
        /// Count record at subindex 0 of index 25637. It matches Object6424NumberOfEntries field
        /// for field except for Index, including the 0 to 254 range on the default value.
        /// </summary>
        private static ValidationObject Object6425NumberOfEntries() {
            // MapableVariants here is Mandatory with no value list, while the subindex 1 element
            // uses Definition with an empty list.
            return new ValidationObject {
                DefaultAccessType         = AccessTypes.Ro,
                DefaultDataType           = DataTypes.Unsigned8,
                DefaultObjectType         = ObjectTypes.Var,
                DefaultDefaultValue       = "",
                DefaultHighLimit          = "",
                DefaultLowLimit           = "",
                DefaultMapable            = false,
                DefaultMaxElements        = "",
                DefaultMinElements        = "",
                DefaultParameterName      = "Number of entries",
                Index                     = 25637,
                SubIndex                  = 0,
                Unit                      = "",
                Presence                  = Presence.Optional,
                AccessTypeVariants        = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants          = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants        = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants         = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants          = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants      = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                MapableVariants           = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
        /// <summary>
        /// First element of the 0x6425 array. Subindex 0 holds the count, so the element the
        /// parameter name labels [0] sits at subindex 1.
        /// </summary>
        private static ValidationObject Object6425Sub1() {
            // Apart from Index and parameter name, every property matches Object6424Sub1:
            // Integer32, default "0", Rw with Rw, Rww or Wo allowed, and Definition for mapable.
            return new ValidationObject {
                DefaultAccessType           = AccessTypes.Rw,
                DefaultDataType             = DataTypes.Integer32,
                DefaultObjectType           = ObjectTypes.Var,
                DefaultDefaultValue         = "0",
                DefaultHighLimit            = "",
                DefaultLowLimit             = "",
                DefaultMapable              = false,
                DefaultMaxElements          = "",
                DefaultMinElements          = "",
                DefaultParameterName        = "G_Sync_CT_SyncMaster_CTUsageTime[0]",
                Index                       = 25637,
                SubIndex                    = 1,
                Unit                        = "",
                Presence                    = Presence.Optional,
                AccessTypeVariants          = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new[] { AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                DataTypeVariants            = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants          = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants           = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants            = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants         = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants         = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants        = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants             = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] { })
            };
        }
        /// <summary>
        /// Array header of index 25638, which is 0x6426 (25637 + 1). It has the same shape as
        /// Object6425Array: None for access and data type, Array object type, element counts "1"
        /// and "2", and Mandatory high and low limit variants.
        /// </summary>
        private static ValidationObject Object6426Array() {
            // Like the 0x6425 header, this record shares Index and SubIndex 0 with its count
            // record, and the two differ only by object type and the fields that go with it.
            return new ValidationObject {
                DefaultAccessType         = AccessTypes.None,
                DefaultDataType           = DataTypes.None,
                DefaultObjectType         = ObjectTypes.Array,
                DefaultDefaultValue       = "",
                DefaultHighLimit          = "",
                DefaultLowLimit           = "",
                DefaultMapable            = false,
                DefaultMaxElements        = "2",
                DefaultMinElements        = "1",
                DefaultParameterName      = "CiA_502_Sync_ExpectedConfiguredDeviceList",
                Index                     = 25638,
                SubIndex                  = 0,
                Unit                      = "",
                Presence                  = Presence.Optional,
                AccessTypeVariants        = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                DataTypeVariants          = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants        = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants         = new RangedValueVariants(ValueVariantType.Mandatory),
                LowLimitVariants          = new RangedValueVariants(ValueVariantType.Mandatory),
                MaxElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants      = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants           = new ValueVariants<bool>(ValueVariantType.Mandatory)
            };
        }
        /// <summary>
        /// Count record at subindex 0 of index 25638. It matches the other two NumberOfEntries
        /// methods except for Index, so a change to the count rules has to be made in all three to
        /// keep them the same.
        /// </summary>
        private static ValidationObject Object6426NumberOfEntries() {
            // The 0 to 254 RangedValue<ulong> is the only value list on this record. Every other
            // variant uses only a ValueVariantType: NotDefined for the limits and Mandatory for
            // the rest.
            return new ValidationObject {
                DefaultAccessType         = AccessTypes.Ro,
                DefaultDataType           = DataTypes.Unsigned8,
                DefaultObjectType         = ObjectTypes.Var,
                DefaultDefaultValue       = "",
                DefaultHighLimit          = "",
                DefaultLowLimit           = "",
                DefaultMapable            = false,
                DefaultMaxElements        = "",
                DefaultMinElements        = "",
                DefaultParameterName      = "Number of entries",
                Index                     = 25638,
                SubIndex                  = 0,
                Unit                      = "",
                Presence                  = Presence.Optional,
                AccessTypeVariants        = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                DataTypeVariants          = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants        = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants         = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants          = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants       = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants      = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                MapableVariants           = new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
    }
}
