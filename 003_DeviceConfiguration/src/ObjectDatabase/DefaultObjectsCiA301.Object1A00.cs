/*
 * Supplies the validation template for object 0x1A00 sub-index 1 in the CiA 301 default object
 * database. The template pairs default values with variant rules that say how far a device
 * description may differ from those defaults.
 */
using System;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    internal partial class DefaultObjectsCiA301 : IDefaultObjectDataBase
    {
        /// <summary>
        /// A new ValidationObject is built on every call, so callers can change the result without
        /// affecting other templates.
        /// </summary>
        private static ValidationObject CreateObject1A00Sub1()
        {
            ValidationObject vo = new ValidationObject();
            vo.DefaultAccessType = AccessTypes.Rw;
            vo.DefaultDataType = DataTypes.Unsigned32;
            vo.DefaultObjectType = ObjectTypes.Var;
            // The string-typed defaults are set to empty strings rather than left null, so
            // consumers of this template see no preset default, limits, element counts or unit.
            vo.DefaultDefaultValue = "";
            vo.DefaultHighLimit = "";
            vo.DefaultLowLimit = "";
            vo.DefaultMapable = false;
            vo.DefaultMaxElements = "";
            vo.DefaultMinElements = "";
            vo.DefaultParameterName = "NMT: EMCY identifier";
            vo.Index = 0x1A00;
            vo.SubIndex = 1;
            vo.Unit = "";

            // The variant rules check each attribute independently. For access type, the
            // RestrictedNx kind is given Rw and Ro as its allowed values. Data type, object type
            // and the mapping flag use the Mandatory kind.
            vo.Presence = Presence.Optional;
            vo.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.RestrictedNx, new[] { AccessTypes.Rw, AccessTypes.Ro });
            vo.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            vo.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // The limits, element counts and default value all use the NotDefined kind, which
            // matches the empty defaults set above.
            vo.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            vo.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return vo;
        }

    }
}
