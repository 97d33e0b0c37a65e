/*
 * Builds validation templates for object dictionary entries 0x1F86 to 0x1F88, with one
 * ValidationObject per array header or sub-entry. Each static factory has the same two-phase
 * shape. Inside a block gated by ProtectionRuntime.ShouldSkip, it creates the object and fills the
 * Default* attributes, Index and SubIndex. After that block, it sets Unit, Presence and the
 * variant descriptors that mark each attribute as Mandatory or NotDefined. The methods share no
 * state, so every call builds a new object and callers can change the result without affecting
 * later calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA302 : IDefaultObjectDataBase
    {
        #region Methods (7)

        // Private Methods (7) 

        private static ValidationObject GetObject1F86Sub0()
        {
            // Starts as null; the object is only created inside the gated block below.
            ValidationObject validationObject = null;
            // Each factory passes its own id to ShouldSkip, stepping by four from 1584 to 1608,
            // and the Default* setup runs only when that call returns false.
            if (!ProtectionRuntime.ShouldSkip(1584))
            {
                validationObject = new ValidationObject();
                validationObject.DefaultAccessType = Enums.AccessTypes.Ro;
                validationObject.DefaultDataType = Enums.DataTypes.Unsigned8;
                validationObject.DefaultObjectType = Enums.ObjectTypes.Var;
                // Every sub-index 0 entry in this file takes its default value from string id
                // 11510, so changing that string changes all three.
                validationObject.DefaultDefaultValue = ProtectionRuntime.GetString(11510);
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                // String id 10978 supplies the parameter name for all three sub-index 0 entries,
                // so they share one name.
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(10978);
                // 8070 is the decimal form of 0x1F86, which matches the method name; 8071 and 8072
                // below are 0x1F87 and 0x1F88.
                validationObject.Index = 8070;
                validationObject.SubIndex = 0;
            }
            // These assignments follow the gated block and work on the object created inside it;
            // every entry in this file gets an empty Unit and Optional presence.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            // Access, data and object type are Mandatory here, so a sub-entry has to declare all
            // three, unlike the array headers.
            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            // Limits and element counts are NotDefined for a scalar sub-entry, the reverse of the
            // array headers where they are Mandatory.
            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            // Sub-index 0 entries give no candidate list for the default value, unlike sub-index
            // 1.
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            // The result carries Index 8070 and SubIndex 0.
            return validationObject;
        }

        /// <summary>
        /// Describes sub-index 1 of 0x1F86 as a read-write 32-bit unsigned variable; it differs
        /// from sub-index 0 in access type, data type, default value and the candidate list for the
        /// default value.
        /// </summary>
        private static ValidationObject GetObject1F86Sub1()
        {
            ValidationObject validationObject = null;
            if (!ProtectionRuntime.ShouldSkip(1588))
            {
                validationObject = new ValidationObject();
                // Rw here, where every sub-index 0 entry is Ro.
                validationObject.DefaultAccessType = Enums.AccessTypes.Rw;
                validationObject.DefaultDataType = Enums.DataTypes.Unsigned32;
                validationObject.DefaultObjectType = Enums.ObjectTypes.Var;
                // The default value comes from string id 0, which is shared with
                // GetObject1F87Sub1.
                validationObject.DefaultDefaultValue = ProtectionRuntime.GetString(0);
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                // The parameter name id 13708 is used only here.
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(13708);
                validationObject.Index = 8070;
                validationObject.SubIndex = 1;
            }
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            // Unlike sub-index 0, this passes a two-entry candidate list to RangedValueVariants, a
            // string-typed Value built from string.Empty and a ulong-typed Value of 0;
            // GetObject1F87Sub1 uses the same list.
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(string.Empty), new Value<ulong>(0) });
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Describes the header of the 0x1F87 array (Index 8071, SubIndex 0); its sub-entries are
        /// built by GetObject1F87Sub0 and GetObject1F87Sub1.
        /// </summary>
        private static ValidationObject GetObject1F87()
        {
            ValidationObject validationObject = null;
            if (!ProtectionRuntime.ShouldSkip(1592))
            {
                validationObject = new ValidationObject();
                // A header carries no access or data type of its own, so both are None, and their
                // variants below are NotDefined to match.
                validationObject.DefaultAccessType = Enums.AccessTypes.None;
                validationObject.DefaultDataType = Enums.DataTypes.None;
                // Array is the only object type set on a header; every sub-entry in this file is
                // Var.
                validationObject.DefaultObjectType = Enums.ObjectTypes.Array;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                // Max and min elements both read string id 11478, so their default values are
                // equal; GetObject1F88 uses the same id for both.
                validationObject.DefaultMaxElements = ProtectionRuntime.GetString(11478);
                validationObject.DefaultMinElements = ProtectionRuntime.GetString(11478);
                // String id 13734 also names sub-index 1 of this array in GetObject1F87Sub1.
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(13734);
                validationObject.Index = 8071;
                validationObject.SubIndex = 0;
            }
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            // AccessType and DataType are NotDefined, consistent with the None defaults set above.
            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.NotDefined);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            // A header requires all four of high limit, low limit, max elements and min elements,
            // while its sub-entries leave them NotDefined.
            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            // The default value stays Mandatory even though the header's DefaultDefaultValue is an
            // empty string.
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Same shape as GetObject1F86Sub0, with only the ShouldSkip id and Index 8071 changed.
        /// </summary>
        private static ValidationObject GetObject1F87Sub0()
        {
            ValidationObject validationObject = null;
            if (!ProtectionRuntime.ShouldSkip(1596))
            {
                validationObject = new ValidationObject();
                validationObject.DefaultAccessType = Enums.AccessTypes.Ro;
                validationObject.DefaultDataType = Enums.DataTypes.Unsigned8;
                validationObject.DefaultObjectType = Enums.ObjectTypes.Var;
                // Shares string id 11510 with the other sub-index 0 entries.
                validationObject.DefaultDefaultValue = ProtectionRuntime.GetString(11510);
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(10978);
                // Sub-index 0 of the 0x1F87 array described by GetObject1F87.
                validationObject.Index = 8071;
                validationObject.SubIndex = 0;
            }
            // Set outside the gated block, as in every factory here.
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Same shape as GetObject1F86Sub1, including the Rw Unsigned32 defaults and the two-entry
        /// default-value list; only the ShouldSkip id, Index and parameter name differ.
        /// </summary>
        private static ValidationObject GetObject1F87Sub1()
        {
            ValidationObject validationObject = null;
            if (!ProtectionRuntime.ShouldSkip(1600))
            {
                validationObject = new ValidationObject();
                validationObject.DefaultAccessType = Enums.AccessTypes.Rw;
                validationObject.DefaultDataType = Enums.DataTypes.Unsigned32;
                validationObject.DefaultObjectType = Enums.ObjectTypes.Var;
                // String id 0, as in GetObject1F86Sub1.
                validationObject.DefaultDefaultValue = ProtectionRuntime.GetString(0);
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                // Reuses the header's parameter name id 13734, so this sub-entry and GetObject1F87
                // share one name.
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(13734);
                validationObject.Index = 8071;
                validationObject.SubIndex = 1;
            }
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            // The same string and ulong candidate pair as GetObject1F86Sub1.
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory, new List<IValidate>() { new Value<string>(string.Empty), new Value<ulong>(0) });
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Header of the 0x1F88 array (Index 8072); it mirrors GetObject1F87 except for the
        /// ShouldSkip id, the parameter name and the index.
        /// </summary>
        private static ValidationObject GetObject1F88()
        {
            ValidationObject validationObject = null;
            if (!ProtectionRuntime.ShouldSkip(1604))
            {
                validationObject = new ValidationObject();
                validationObject.DefaultAccessType = Enums.AccessTypes.None;
                validationObject.DefaultDataType = Enums.DataTypes.None;
                validationObject.DefaultObjectType = Enums.ObjectTypes.Array;
                validationObject.DefaultDefaultValue = "";
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = ProtectionRuntime.GetString(11478);
                validationObject.DefaultMinElements = ProtectionRuntime.GetString(11478);
                // String id 13766 names this header and is used nowhere else in this file.
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(13766);
                validationObject.Index = 8072;
                validationObject.SubIndex = 0;
            }
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            // NotDefined access and data type, matching the None defaults, as in the 0x1F87
            // header.
            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.NotDefined);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.NotDefined);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            // Limits and element counts are Mandatory, the same as for the 0x1F87 header.
            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        /// <summary>
        /// Sub-index 0 of the 0x1F88 array; it has the same Ro Unsigned8 Var defaults as the other
        /// two sub-index 0 entries.
        /// </summary>
        private static ValidationObject GetObject1F88Sub0()
        {
            ValidationObject validationObject = null;
            if (!ProtectionRuntime.ShouldSkip(1608))
            {
                validationObject = new ValidationObject();
                validationObject.DefaultAccessType = Enums.AccessTypes.Ro;
                validationObject.DefaultDataType = Enums.DataTypes.Unsigned8;
                validationObject.DefaultObjectType = Enums.ObjectTypes.Var;
                validationObject.DefaultDefaultValue = ProtectionRuntime.GetString(11510);
                validationObject.DefaultHighLimit = "";
                validationObject.DefaultLowLimit = "";
                validationObject.DefaultMapable = false;
                validationObject.DefaultMaxElements = "";
                validationObject.DefaultMinElements = "";
                // String id 10978 again, so all three sub-index 0 entries have the same parameter
                // name.
                validationObject.DefaultParameterName = ProtectionRuntime.GetString(10978);
                // Index 8072 (0x1F88) links this entry to the header built by GetObject1F88.
                validationObject.Index = 8072;
                validationObject.SubIndex = 0;
            }
            validationObject.Unit = "";
            validationObject.Presence = Presence.Optional;

            validationObject.AccessTypeVariants
                = new ValueVariants<Enums.AccessTypes>(ValueVariantType.Mandatory);
            validationObject.DataTypeVariants
                = new ValueVariants<Enums.DataTypes>(ValueVariantType.Mandatory);
            validationObject.ObjectTypeVariants
                = new ValueVariants<Enums.ObjectTypes>(ValueVariantType.Mandatory);

            validationObject.HighLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.LowLimitVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MaxElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            validationObject.MinElementsVariants
                = new RangedValueVariants(ValueVariantType.NotDefined);
            // No candidate list for the default value, as in the other sub-index 0 entries.
            validationObject.DefaultValueVariants
                = new RangedValueVariants(ValueVariantType.Mandatory);
            validationObject.MapableVariants
                = new ValueVariants<bool>(ValueVariantType.Mandatory);

            return validationObject;
        }

        #endregion Methods 
    }
}
