/*
 * Supplies validation templates for a block of object-dictionary entries. Each one is a private
 * static property that builds a new ValidationObject describing one Index/SubIndex pair: its
 * default access, data and object type, its parameter-name pattern, and a variant rule for each of
 * those fields. The indices are 25650 (0x6432), 25665 (0x6441) and 25666 (0x6442), which is the
 * hex range in the file name. The templates repeat three shapes: an Array container allowing 1 to
 * 4 elements, a read-only Unsigned8 Var at SubIndex 0 whose default value is bounded 0 to 254, and
 * a Var at SubIndex 1 whose access variants list Rw, Rww and Wo. No state is shared and no call
 * order is needed.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {

        #region Objects

        #region Device Type

        /// <summary>
        /// Describes SubIndex 0 of index 25650 as a read-only Unsigned8 Var. Its only explicit
        /// constraint is the default-value range, built as RangedValue&lt;ulong&gt; with bounds 0
        /// and 254, so a default of 255 lies above the upper bound.
        /// </summary>
        private static ValidationObject ApplicationRevisionV
        {
            // Each read builds a fresh instance rather than returning a cached one, so a caller
            // that edits the returned object leaves later reads of this property unchanged; the
            // same holds for every getter in this file.
            get
            {
                // The parameter name holds a {0} composite-format item, so it is a pattern and not
                // a final name; the same pattern appears at SubIndex 0 of 25665 and 25666.
                return new ValidationObject()
                {
                    DefaultAccessType        = AccessTypes.Ro,
                    DefaultDataType          = DataTypes.Unsigned8,
                    DefaultObjectType        = ObjectTypes.Var,
                    DefaultDefaultValue      = "",
                    DefaultHighLimit         = "",
                    DefaultLowLimit          = "",
                    DefaultMapable           = false,
                    DefaultMaxElements       = "",
                    DefaultMinElements       = "",
                    DefaultParameterName     = "Largest{0}SubindexSupported",
                    Index                    = 25650,
                    SubIndex                 = 0,                    
                    Unit                     = "",
                    Presence                 = Presence.Optional,
                    AccessTypeVariants       = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                    DataTypeVariants         = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants       = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants        = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants         = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants      = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants      = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants     = new RangedValueVariants(ValueVariantType.Mandatory,new IValidate[]
                    {
                        new RangedValue<ulong>(0,254)
                    }),
                    MapableVariants          = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// Describes SubIndex 1 of index 25650, the index also used by ApplicationRevisionV, as an
        /// Integer32 Var whose default "0x01" is the hex form of 1.
        /// </summary>
        private static ValidationObject ApplicationRevisionSubindex0V
        {
            get
            {
                // AccessTypeVariants lists Rw, Rww and Wo, the same three values used at SubIndex
                // 1 of 25665. MapableVariants takes ValueVariantType.Definition with an empty bool
                // array, where the SubIndex 0 templates use Mandatory with no list.
                return new ValidationObject()
                {
                    DefaultAccessType    = AccessTypes.Rw,
                    DefaultDataType      = DataTypes.Integer32,
                    DefaultObjectType    = ObjectTypes.Var,
                    DefaultDefaultValue  = "0x01",
                    DefaultHighLimit     = "",
                    DefaultLowLimit      = "",
                    DefaultMapable       = false,
                    DefaultMaxElements   = "",
                    DefaultMinElements   = "",
                    DefaultParameterName = "Revision",
                    Index                = 25650,
                    SubIndex             = 1,
                    Unit                 = "",
                    Presence             = Presence.Optional,
                    AccessTypeVariants   = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,new []{ AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo }),
                    DataTypeVariants     = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants   = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants    = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants     = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants  = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants  = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants      = new ValueVariants<bool>(ValueVariantType.Definition,new bool[]{}),
                };
            }
        }

        /// <summary>
        /// Describes the container at index 25665 as an Array whose own access and data type are
        /// None. Its element bounds are the hex strings "0x01" and "0x04", that is 1 and 4.
        /// </summary>
        private static ValidationObject ReceivePdo0ParameterRecordV
        {
            get
            {
                // AccessTypeVariants is NotDefined here, in line with the None default access. The
                // high and low limit variants are Mandatory, whereas every Var template in this
                // file marks them NotDefined.
                return new ValidationObject()
                {
                    DefaultAccessType = AccessTypes.None,
                    DefaultDataType = DataTypes.None,
                    DefaultObjectType = ObjectTypes.Array,
                    DefaultDefaultValue = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "0x04",
                    DefaultMinElements = "0x01",
                    DefaultParameterName = "ReceivePdo{0}ParameterRecord",
                    Index = 25665,
                    SubIndex = 0,
                    Unit = "",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// Shares Index 25665 and SubIndex 0 with ReceivePdo0ParameterRecordV. The two differ in
        /// object type (Var here, Array there), in data type and in access, so a consumer keyed
        /// only on the index pair sees both.
        /// </summary>
        private static ValidationObject ReceivePDOCommunicationParameter0SubindexV
        {
            get
            {
                // Apart from Index, every property set here matches ApplicationRevisionV and
                // TransmitPDOCommunicationParameter0SubindexV, so after editing one of these three
                // SubIndex 0 templates, check the other two.
                return new ValidationObject()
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
                    DefaultParameterName = "Largest{0}SubindexSupported",
                    Index = 25665,
                    SubIndex = 0,
                    Unit = "",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory,new IValidate[]{new RangedValue<ulong>(0,254)}),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// Describes SubIndex 1 of index 25665 as a Real32 Var named SourceAddress with default
        /// "0x80000000". Its access and mapable variants are set exactly as in
        /// ApplicationRevisionSubindex0V.
        /// </summary>
        private static ValidationObject ReceivePDOCommunicationParameter1SubindexV
        {
            get
            {
                // Only the access list and the mapable Definition carry explicit values; the data
                // and object type variants are Mandatory without a list, like the other Var
                // templates.
                return new ValidationObject()
                {
                    DefaultAccessType = AccessTypes.Rw,
                    DefaultDataType = DataTypes.Real32,
                    DefaultObjectType = ObjectTypes.Var,
                    DefaultDefaultValue = "0x80000000",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "",
                    DefaultMinElements = "",
                    DefaultParameterName = "SourceAddress",
                    Index = 25665,
                    SubIndex = 1,
                    Unit = "",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory,new []{ AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo  }),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[] {  })
                };
            }
        }

        /// <summary>
        /// Array container for index 25666, set up identically to ReceivePdo0ParameterRecordV
        /// except for Index and the TransmitPdo{0}ParameterRecord name pattern, which again holds a
        /// {0} format item.
        /// </summary>
        private static ValidationObject TransmitPDOCommunicationParameter0ParameterRecordV
        {
            get
            {
                // The element bounds "0x01" and "0x04" (1 and 4) and the Mandatory limit variants
                // match the receive-side container, so changes to the element range should be
                // applied to both templates.
                return new ValidationObject()
                {
                    DefaultAccessType = AccessTypes.None,
                    DefaultDataType = DataTypes.None,
                    DefaultObjectType = ObjectTypes.Array,
                    DefaultDefaultValue = "",
                    DefaultHighLimit = "",
                    DefaultLowLimit = "",
                    DefaultMapable = false,
                    DefaultMaxElements = "0x04",
                    DefaultMinElements = "0x01",
                    DefaultParameterName = "TransmitPdo{0}ParameterRecord",
                    Index = 25666,
                    SubIndex = 0,
                    Unit = "",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        /// <summary>
        /// SubIndex 0 entry for index 25666. Together with
        /// TransmitPDOCommunicationParameter0ParameterRecordV it forms the same pairing of an Array
        /// and a SubIndex 0 Var at one index as the two 25665 templates above.
        /// </summary>
        private static ValidationObject TransmitPDOCommunicationParameter0SubindexV
        {
            get
            {
                // DefaultMaxElements and DefaultMinElements are blank for this Var while their
                // variants stay Mandatory, the same combination used by every Var template in this
                // file. The 0 to 254 RangedValue<ulong> repeats the bound used at SubIndex 0 of
                // 25650 and 25665.
                return new ValidationObject()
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
                    DefaultParameterName = "Largest{0}SubindexSupported",
                    Index = 25666,
                    SubIndex = 0,
                    Unit = "",
                    Presence = Presence.Optional,
                    AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory),
                    DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                    ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                    HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                    MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                    DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[] { new RangedValue<ulong>(0, 254) }),
                    MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory)
                };
            }
        }

        #endregion

        #endregion

    }
}
