/*
 * Holds a fixed catalogue of CANopen object-dictionary defaults, keyed by the object index, that a
 * `ValidationObject` can be built from for the CiA401 profile. Each entry is a factory delegate,
 * not a stored instance, so every lookup builds a fresh object with its access rights, data type,
 * default value text, subnumber and object type. Plain values are `Variable` objects, and
 * multi-entry records are `Array` objects that also carry a name. The partial class also keeps one
 * static lazy holder typed as `IDefaultObjectDataBase`, shared by every user of the type.
 */
namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
    using GsdmlComposer.Utilities.Miscellaneous;
    #endregion

    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        #region Definition of default objects in the CiA401 standard

        /// <summary>
        /// Maps each object index to a delegate that builds a new `ValidationObject` on each call,
        /// so callers may change the result without touching later lookups. Every entry sets
        /// `ParentIndex` to its own key, so 0x1018 yields a `ParentIndex` of 0x1018. `Array`
        /// entries carry a `Name` and a `Subnumber` or `SubindexLimit` of entries, such as 0x04 for
        /// 0x1018. String defaults keep their quotes, as in "'-'". Lookup by key ignores the
        /// written order, which is why 0x2003 can sit among the 0x10xx entries. Being `readonly`
        /// fixes only the reference, and the dictionary contents stay mutable. A repeated key makes
        /// `Add` throw while the type initializes.
        /// </summary>
        private static readonly Dictionary<uint, Func<ValidationObject>>
            ObjectsOfCiA401 =
                new Dictionary<uint, Func<ValidationObject>>
                    {
                        // [MANDATORY] Device Type (Profile No, Device Class)
                        {
                            0X1000,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "0",
                                    Subnumber = 0,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1000
                                }
                        },
                        // [MANDATORY] Error Registers
                        {
                            0X1001,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.UnsignedInt8,
                                    DefaultValue = "0",
                                    Subnumber = 0,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1001
                                }
                        },
                        // [MANDATORY] Predefined Error Field (Error History)
                        {
                            0X1003,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "0",
                                    Subnumber = 0x00,
                                    LowLimit = 0x00,
                                    Name = "Pre_def_err_number",
                                    ObjectType = ObjectType.Array,
                                    SubindexLimit = 0x09,
                                    ParentIndex = 0x1003
                                }
                        },
                        // Predefined Error
                        {
                            0X2003,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "0",
                                    Name = "Pre-defined_error",
                                    ObjectType = ObjectType.Array,
                                    SubindexLimit = 0x09,
                                    ParentIndex = 0x2003
                                }
                        },
                        // [OPTIONAL] Manufacturer Device Name
                        {
                            0X1008,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.VisibleString,
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1008
                                }
                        },
                        // [OPTIONAL] Manufacturer Hardware Version
                        {
                            0X1009,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.VisibleString,
                                    DefaultValue = "'-'",
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1009
                                }
                        },
                        // [OPTIONAL] Manufacturer Software Version
                        {
                            0X100A,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.VisibleString,
                                    DefaultValue = "'-'",
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x100A
                                }
                        },
                        // [OPTIONAL] Guard Time
                        {
                            0X100C,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt16,
                                    DefaultValue = "0",
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x100C
                                }
                        },
                        // [OPTIONAL] Life Time Factor
                        {
                            0X100D,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt8,
                                    DefaultValue = "0",
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x100D
                                }
                        },
                        // [OPTIONAL] Store Parameter
                        {
                            0X1010,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "",
                                    Subnumber = 0x02,
                                    Name = "Store_parameter_record",
                                    ObjectType = ObjectType.Array,
                                    ParentIndex = 0x1010
                                }
                        },
                        // [OPTIONAL] Restore Parameters
                        {
                            0X1011,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "",
                                    Subnumber = 0x02,
                                    Name = "Restore_parameter_record",
                                    ObjectType = ObjectType.Array,
                                    ParentIndex = 0x1011
                                }
                        },
                        // [OPTIONAL] Emergency Identifier
                        {
                            0X1014,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "0x80",
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1014
                                }
                        },
                        // [OPTIONAL] Consumer Heartbeat Time
                        {
                            0X1016,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "",
                                    Pdo = null,
                                    Name = "Store_parameter_record",
                                    ObjectType = ObjectType.Array,
                                    Subnumber = 0x09,
                                    ParentIndex = 0x1016
                                }
                        },
                        // [OPTIONAL] Producer Heartbeat Time
                        {
                            0X1017,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt16,
                                    DefaultValue = "0",
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1017
                                }
                        },
                        // [OPTIONAL] Identity Object
                        {
                            0X1018,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadOnly,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "",
                                    Subnumber = 0x04,
                                    Name = "Identity_object",
                                    ObjectType = ObjectType.Array,
                                     ParentIndex = 0x1018
                                }
                        },
                        // [OPTIONAL] Globale Start-up of NMT
                        {
                            0X1F80,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "",
                                    PdoMapping = PdoMappingType.No,
                                    Subnumber = 0x00,
                                    ObjectType = ObjectType.Variable,
                                    ParentIndex = 0x1F80
                                }
                        },
                        // [OPTIONAL] Compact PDO
                        {
                            0X1FA0,
                            () =>
                            new ValidationObject
                                {
                                    AccessType = ObjectAccessType.ReadWrite,
                                    DataType = DataType.UnsignedInt32,
                                    DefaultValue = "0",
                                    PdoMapping = PdoMappingType.No,
                                    Subnumber = 0x04,
                                    Name = "PDO_compact",
                                    ObjectType = ObjectType.Array,
                                    ParentIndex = 0x1FA0
                                }
                        }
                    };

        #endregion

        /// <summary>
        /// Written with its full namespace because `using System` also brings in
        /// `System.Lazy&lt;T&gt;`, and the short name `Lazy` would then be ambiguous. As a static
        /// reference field, it is shared across the whole type and stays null until it is assigned.
        /// </summary>
        private static GsdmlComposer.Utilities.Miscellaneous.Lazy<IDefaultObjectDataBase> lazyInstance;
    }
}
