/*
 * Builds the default validation descriptions for object dictionary entries at indices 0x6442,
 * 0x6443 and 0x6444, each returned by a static factory of the partial class DefaultObjectsCiA401.
 * Each factory fills two groups of properties on a new ValidationObject: the Default* values
 * assumed for the entry, and the *Variants properties, which tag each attribute with a
 * ValueVariantType (Mandatory, NotDefined or Definition) and may carry a list of allowed values or
 * ranges. For 0x6443 and 0x6444 there are three factories each: an Array description of sub-index
 * 0, a Var description of the same sub-index 0 holding an Unsigned8 count, and a Var description
 * of sub-index 1. No state is shared, so every call returns an independent object and the call
 * order does not matter.
 */
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using System;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes sub-index 1 of 0x6442 as a Real32 Var that is read-write by default. It uses
        /// an object initializer where the other factories assign properties one by one, but the
        /// result has the same shape.
        /// </summary>
        static ValidationObject OD_provDeviceType_def()
        {
            return new ValidationObject {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Real32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "", 
                DefaultMinElements = "", 
                DefaultParameterName = "device protocoll and profile", 
                Unit = "",
                Index = 0x6442,
                SubIndex = 0x01,
                Presence = Presence.Optional,
                AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new []{AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo}),
                DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0])
            };
        }

        /// <summary>
        /// Describes sub-index 0 of 0x6443 as an Array header, with access and data type set to
        /// None. Its variant tags are the reverse of the element factories: access type is
        /// NotDefined while high and low limits are Mandatory.
        /// </summary>
        static ValidationObject OD_productName_n_array() 
        {
			ValidationObject vo = new ValidationObject();
			vo.DefaultAccessType = AccessTypes.None;
            vo.DefaultDataType = DataTypes.None;
            vo.DefaultObjectType = ObjectTypes.Array;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            // Element bounds are stored as decimal strings, "5" to "20". Only the two Array
            // factories in this file set non-empty element counts; every other factory leaves them
            // "".
            vo.DefaultMaxElements = "20";
            vo.DefaultMinElements = "5";
            vo.DefaultParameterName = "0x011C product name sub-index";
            vo.Index = 0x6443;
            vo.SubIndex = 0x00;
            vo.Unit = "";
			vo.Presence = Presence.Optional;
			
			vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
			vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
			
            return vo;
        }
        
        /// <summary>
        /// Gives a second description of the same key (0x6443, sub-index 0) as
        /// OD_productName_n_array, this time as a read-only Unsigned8 Var. Whatever consumes these
        /// factories gets two candidates for that key.
        /// </summary>
        static ValidationObject OD_productName_n() 
        {
			ValidationObject vo = new ValidationObject();
			vo.DefaultAccessType = AccessTypes.Ro;
            vo.DefaultDataType = DataTypes.Unsigned8;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "0x011C length of product name";
            vo.Index = 0x6443;
            vo.SubIndex = 0x00;
            vo.Unit = "";
			vo.Presence = Presence.Optional;
			
			vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			// The default value is limited by a single RangedValue<ulong> with bounds 0 and 254.
			// For example, a default of 20 lies inside that range, while 255, the largest
			// Unsigned8 value, lies above the upper bound.
			vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[]{new RangedValue<ulong>(0, 254)});
			vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
			
			
			
			
			
			
            return vo;
        }
        
        /// <summary>
        /// Describes sub-index 1 of 0x6443 as a read-write Unsigned8 Var. It uses the same access
        /// list and the same empty mapping definition as the 0x6442 entry.
        /// </summary>
        static ValidationObject OD_productName() 
        {
			ValidationObject vo = new ValidationObject();
			vo.DefaultAccessType = AccessTypes.Rw;
            vo.DefaultDataType = DataTypes.Unsigned8;
            vo.DefaultObjectType = ObjectTypes.Var;
            // The default is kept as the string "32" rather than a number, like every Default*
            // value here. Only this factory and OD_identification set a non-empty default.
            vo.DefaultDefaultValue = "32";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "0x011C product name";
            vo.Index = 0x6443;
            vo.SubIndex = 0x01;
            vo.Unit = "";
			vo.Presence = Presence.Optional;
			
			// Unlike the sub-index 0 count entry, which defaults to Ro and has no access list, the
			// element lists Rw, Rww and Wo as accepted access types.
			vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new []{AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo});
			vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
			
			
			
			
			
			
            return vo;
        }
        
        
        
        /// <summary>
        /// Array header for 0x6444, sub-index 0. Its settings match OD_productName_n_array in every
        /// field except the index and the parameter name.
        /// </summary>
        static ValidationObject OD_identification_n() 
        {
			ValidationObject vo = new ValidationObject();
			vo.DefaultAccessType = AccessTypes.None;
            vo.DefaultDataType = DataTypes.None;
            vo.DefaultObjectType = ObjectTypes.Array;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "20";
            vo.DefaultMinElements = "5";
            vo.DefaultParameterName = "0x011b identification sub-index";
            vo.Index = 0x6444;
            vo.SubIndex = 0x00;
            vo.Unit = "";
			vo.Presence = Presence.Optional;
			
			vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
			vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
			
			
			
			
			
			
            return vo;
        }
        /// <summary>
        /// Count description for 0x6444, sub-index 0, with the same key as OD_identification_n. It
        /// matches OD_productName_n field for field apart from the index and the parameter name.
        /// </summary>
        static ValidationObject OD_identification_n_neu() 
        {
			ValidationObject vo = new ValidationObject();
			vo.DefaultAccessType = AccessTypes.Ro;
            vo.DefaultDataType = DataTypes.Unsigned8;
            vo.DefaultObjectType = ObjectTypes.Var;
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "0x011B length of identification sub-index";
            vo.Index = 0x6444;
            vo.SubIndex = 0x00;
            vo.Unit = "";
			vo.Presence = Presence.Optional;
			
			vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
			vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			// The same 0 to 254 RangedValue<ulong> limit as the 0x6443 count entry applies to the
			// default value here.
			vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory, new IValidate[]{new RangedValue<ulong>(0, 254)});
			vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
			
			
			
			
			
			
            return vo;
        }
        
        /// <summary>
        /// Describes sub-index 1 of 0x6444. It differs from the 0x6443 element in its data type,
        /// Integer32 instead of Unsigned8, and in its default value.
        /// </summary>
        static ValidationObject OD_identification() 
        {
			ValidationObject vo = new ValidationObject();
			vo.DefaultAccessType = AccessTypes.Rw;
            vo.DefaultDataType = DataTypes.Integer32;
            vo.DefaultObjectType = ObjectTypes.Var;
            // The default "88" is a decimal string. DefaultValueVariants below is Mandatory
            // without a range list, so no bound is attached to this default, unlike the count
            // entries.
            vo.DefaultDefaultValue = "88";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "0x011B identification";
            vo.Index = 0x6444;
            vo.SubIndex = 0x01;
            vo.Unit = "";
			vo.Presence = Presence.Optional;
			
			vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory, new []{AccessTypes.Rw, AccessTypes.Rww, AccessTypes.Wo});
			vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
			vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
			vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
			vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
			vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Definition, new bool[0]);
			
			
			
			
			
			
            return vo;
        }
    }
}
