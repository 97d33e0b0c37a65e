/*
 * Builds the default validation descriptions for object dictionary entries 0x1F00 to 0x1F03 and
 * the subentries of 0x1F02 and 0x1F03. Each static factory creates one ValidationObject and fills
 * in its defaults: access, data and object type, limits, element counts, parameter name, index and
 * subindex. It then sets variant rules that mark each attribute as Mandatory, NotDefined or
 * Definition. The factories share no fields and read only RuntimeStrings, so they can be called in
 * any order. CreateInstance hands out a new DefaultObjectsCiA302 through the
 * IDefaultObjectDataBase interface.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        /// <summary>
        /// Returns a new DefaultObjectsCiA302 typed as IDefaultObjectDataBase; nothing is cached
        /// here, so each call yields a distinct instance.
        /// </summary>
        private static IDefaultObjectDataBase CreateInstance()
        {
            return new DefaultObjectsCiA302();
        }

        /// <summary>
        /// Describes entry 0x1F00 as a single write-only Unsigned32 variable at subindex 0, with no
        /// limits, element counts or default value.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F00()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            // The descriptive defaults are filled in only when RuntimeStrings.IsSkipped returns
            // false for this factory's own id; every factory in this partial class passes a
            // different id.
            if (RuntimeStrings.IsSkipped(1224))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                // These concrete defaults pair with the Mandatory access, data and object type
                // variants set further down.
                result.DefaultAccessType = AccessTypes.Wo;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = "";
                result.DefaultMinElements = "";
                // The parameter name comes from RuntimeStrings by numeric id rather than from a
                // literal, as it does in every factory here.
                result.DefaultParameterName = RuntimeStrings.Get(10862);
                // 7936 is 0x1F00, the index named by the method; a plain Var sits at subindex 0.
                result.Index = 7936;
                result.SubIndex = 0;
            }
            // Unit is empty and Presence is Optional in every factory in this file.
            result.Unit = "";
            result.Presence = Presence.Optional;
            // Access, data and object type are Mandatory here, matching the concrete values set
            // above.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // All five ranged variants are NotDefined, and the matching Default limit, element and
            // value strings above are empty as well.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Every factory in this file pairs DefaultMapable false with a Mandatory mapable
            // variant.
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Has the same shape as CreateObject1F00: a write-only Unsigned32 Var at subindex 0. It
        /// differs only in the skip id, the parameter-name id and the index.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F01()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1228))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                result.DefaultAccessType = AccessTypes.Wo;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = "";
                result.DefaultMinElements = "";
                result.DefaultParameterName = RuntimeStrings.Get(10904);
                // 7937 is 0x1F01.
                result.Index = 7937;
                result.SubIndex = 0;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Describes the array header of entry 0x1F02. Unlike the Var objects, access and data type
        /// are None with NotDefined variants, while all ranged variants are Mandatory.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F02()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1232))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                // At array level there is no access or data type; the typed values live in
                // CreateObject1F02Sub0 and CreateObject1F02Sub1, which share Index 7938.
                result.DefaultAccessType = AccessTypes.None;
                result.DefaultDataType = DataTypes.None;
                result.DefaultObjectType = ObjectTypes.Array;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                // The element counts come from RuntimeStrings ids 252 and 1298; CreateObject1F03
                // reuses the same two ids, so both arrays get the same bounds.
                result.DefaultMaxElements = RuntimeStrings.Get(252);
                result.DefaultMinElements = RuntimeStrings.Get(1298);
                result.DefaultParameterName = RuntimeStrings.Get(10946);
                // 7938 is 0x1F02. The Index and SubIndex pair equals that of CreateObject1F02Sub0,
                // so the two are told apart by ObjectType (Array here, Var there), not by address.
                result.Index = 7938;
                result.SubIndex = 0;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            // NotDefined matches the None defaults above, so the header carries no access or data
            // type rule.
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            // Limits, element counts and default value are Mandatory for the array, the reverse of
            // the Var entries in this file.
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Describes subindex 0 of 0x1F02 as a read-only Unsigned8 variable.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F02Sub0()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1236))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                result.DefaultAccessType = AccessTypes.Ro;
                result.DefaultDataType = DataTypes.Unsigned8;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = "";
                result.DefaultMinElements = "";
                // Name id 10978 is reused by CreateObject1F03Sub0, so both subindex-0 entries get
                // the same parameter name.
                result.DefaultParameterName = RuntimeStrings.Get(10978);
                result.Index = 7938;
                result.SubIndex = 0;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // Definition is given an empty IValidate array, so no validators are attached to the
            // default value. Only subentry factories use Definition; the others use only Mandatory
            // or NotDefined.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Describes subindex 1 of 0x1F02 as a read-write Unsigned32 variable that carries a
        /// default value.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F02Sub1()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1240))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                result.DefaultAccessType = AccessTypes.Rw;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                // This is the only factory in the file that takes DefaultDefaultValue from
                // RuntimeStrings; all others assign an empty string.
                result.DefaultDefaultValue = RuntimeStrings.Get(11016);
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = "";
                result.DefaultMinElements = "";
                result.DefaultParameterName = RuntimeStrings.Get(11040);
                result.Index = 7938;
                // Subindex 1 under the same Index 7938 as the header and CreateObject1F02Sub0.
                result.SubIndex = 1;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // As in CreateObject1F02Sub0, the default value rule is Definition with no validators.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Mirrors CreateObject1F02 for entry 0x1F03: it sets the same None types, the same
        /// element-count ids and the same Mandatory ranged variants. It differs only in the skip
        /// id, the name id and the index.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F03()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1244))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                result.DefaultAccessType = AccessTypes.None;
                result.DefaultDataType = DataTypes.None;
                result.DefaultObjectType = ObjectTypes.Array;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = RuntimeStrings.Get(252);
                result.DefaultMinElements = RuntimeStrings.Get(1298);
                result.DefaultParameterName = RuntimeStrings.Get(11070);
                // 7939 is 0x1F03. Index and SubIndex equal those of CreateObject1F03Sub0, which is
                // a Var rather than an Array.
                result.Index = 7939;
                result.SubIndex = 0;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.NotDefined);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.NotDefined);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Mandatory);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Matches CreateObject1F02Sub0 field for field, a read-only Unsigned8 Var with the same
        /// name id, except for the skip id and Index 7939.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F03Sub0()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1248))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                result.DefaultAccessType = AccessTypes.Ro;
                result.DefaultDataType = DataTypes.Unsigned8;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = "";
                result.DefaultMinElements = "";
                result.DefaultParameterName = RuntimeStrings.Get(10978);
                result.Index = 7939;
                result.SubIndex = 0;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.Definition, new IValidate[0]);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }

        /// <summary>
        /// Describes subindex 1 of 0x1F03. Unlike CreateObject1F02Sub1 it is read-only, has an
        /// empty default value and uses NotDefined instead of Definition for the default value
        /// rule.
        /// </summary>
        private static GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject CreateObject1F03Sub1()
        {
            GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject result;
            if (RuntimeStrings.IsSkipped(1252))
            {
                result = null;
            }
            else
            {
                result = new GsdmlComposer.DeviceConfiguration.EDSDocument.Validation.ValidationObject();
                // Ro here, while the subindex-1 entry of 0x1F02 is Rw.
                result.DefaultAccessType = AccessTypes.Ro;
                result.DefaultDataType = DataTypes.Unsigned32;
                result.DefaultObjectType = ObjectTypes.Var;
                result.DefaultDefaultValue = "";
                result.DefaultHighLimit = "";
                result.DefaultLowLimit = "";
                result.DefaultMapable = false;
                result.DefaultMaxElements = "";
                result.DefaultMinElements = "";
                result.DefaultParameterName = RuntimeStrings.Get(11118);
                result.Index = 7939;
                result.SubIndex = 1;
            }
            result.Unit = "";
            result.Presence = Presence.Optional;
            result.AccessTypeVariants = new ValueVariants<AccessTypes>(ValueVariantType.Mandatory);
            result.DataTypeVariants = new ValueVariants<DataTypes>(ValueVariantType.Mandatory);
            result.ObjectTypeVariants = new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory);
            result.HighLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.LowLimitVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MaxElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MinElementsVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            // NotDefined here, so this entry, unlike the other subentries, gets no Definition rule
            // for its default value.
            result.DefaultValueVariants = new RangedValueVariants(ValueVariantType.NotDefined);
            result.MapableVariants = new ValueVariants<bool>(ValueVariantType.Mandatory);
            return result;
        }
    }
}
