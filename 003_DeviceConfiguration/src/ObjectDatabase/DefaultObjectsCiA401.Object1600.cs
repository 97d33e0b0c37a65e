/*
 * Builds the default validation descriptions for SubIndex 2 through 8 of the object at Index 5632
 * (0x1600, matching the file name), as one part of the partial class DefaultObjectsCiA401. Each
 * private static factory returns a newly constructed ValidationObject through an object
 * initializer. The factories share no state and need no particular call order. All seven
 * descriptions are identical except for SubIndex and DefaultDefaultValue. Each is an optional
 * Unsigned32 Var entry that is read-write by default, not mappable, carries a placeholder
 * parameter name, and has an access-type variant list of Rw and Ro.
 */
using System;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;

namespace GsdmlComposer.DeviceConfiguration.ObjectDatabase
{
    public partial class DefaultObjectsCiA401:IDefaultObjectDataBase
    {
        /// <summary>
        /// Describes SubIndex 2. Across the group, DefaultDefaultValue is always SubIndex minus 2,
        /// so here 2 - 2 gives "0". The default is stored as a string, like the limit and element
        /// fields, so no numeric conversion or Unsigned32 range check happens in this method.
        /// </summary>
        private static ValidationObject Index5632_2()
        {
            // The Default* properties hold the starting values of the entry, and the *Variants
            // properties are set one field at a time. Only AccessTypeVariants is given an explicit
            // value list: ValueVariantType.Limitted with an array holding Rw and Ro, which
            // includes the DefaultAccessType Rw. The high and low limits and the max and min
            // element counts are empty strings paired with NotDefined variants. The data type,
            // object type, default value and mappable variants are constructed as Mandatory.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "0",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=2,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),
            };
        }
        /// <summary>
        /// Describes SubIndex 3. It is built exactly like SubIndex 2 except for the default, which
        /// follows the same rule: 3 - 2 gives "1".
        /// </summary>
        private static ValidationObject Index5632_3()
        {
            // A new object is built on every call, so changes a caller makes to one returned
            // description do not carry into the result of a later call to this or any other
            // factory.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "1",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=3,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
        }
        /// <summary>
        /// Describes SubIndex 4, with default 4 - 2 = "2". When adding or renumbering an entry in
        /// this group, change SubIndex and DefaultDefaultValue together. Otherwise the default no
        /// longer matches the SubIndex-minus-2 rule that every other factory here keeps.
        /// </summary>
        private static ValidationObject Index5632_4()
        {
            // Index is 5632 in every factory here. Apart from the default value, SubIndex is the
            // only property that tells these seven descriptions apart.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "2",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=4,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
        }
        /// <summary>
        /// Describes SubIndex 5, with default 5 - 2 = "3". Every other property matches SubIndex 2.
        /// </summary>
        private static ValidationObject Index5632_5()
        {
            // The access array lists Rw first and Ro second, and DefaultAccessType is Rw. Changing
            // DefaultAccessType to a value outside this array would leave the default disagreeing
            // with its own variant list.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "3",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=5,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
        }
        /// <summary>
        /// Describes SubIndex 6, with default 6 - 2 = "4".
        /// </summary>
        private static ValidationObject Index5632_6()
        {
            // DefaultMapable is false, while MapableVariants is built with
            // ValueVariantType.Mandatory and no value array. Only AccessTypeVariants passes a
            // value list to its constructor.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "4",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=6,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
        }
        /// <summary>
        /// Describes SubIndex 7, with default 7 - 2 = "5".
        /// </summary>
        private static ValidationObject Index5632_7()
        {
            // Unit is an empty string, and DefaultParameterName is the literal "<no parameter
            // define>". Both strings are repeated in all seven factories, so changing either one
            // means editing each of them.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "5",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=7,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
        }
        /// <summary>
        /// Describes SubIndex 8, the highest entry built here, with default 8 - 2 = "6".
        /// </summary>
        private static ValidationObject Index5632_8()
        {
            // No common helper produces the shared properties. Each initializer repeats them in
            // full, so a change to a shared value, such as the data type or the presence, must be
            // made in all seven methods to keep the group consistent.
            return new ValidationObject
            {
                DefaultAccessType = AccessTypes.Rw,
                DefaultDataType = DataTypes.Unsigned32,
                DefaultObjectType = ObjectTypes.Var,
                DefaultDefaultValue = "6",
                DefaultHighLimit = "",
                DefaultLowLimit = "",
                DefaultMapable = false,
                DefaultMaxElements = "",
                DefaultMinElements = "",
                DefaultParameterName = "<no parameter define>",
                Index=5632,
                SubIndex=8,
                Unit = "",
                Presence=Presence.Optional,
                AccessTypeVariants=new ValueVariants<AccessTypes>(ValueVariantType.Limitted,new AccessTypes[]{AccessTypes.Rw,AccessTypes.Ro}),
                DataTypeVariants=new ValueVariants<DataTypes>(ValueVariantType.Mandatory),
                ObjectTypeVariants=new ValueVariants<ObjectTypes>(ValueVariantType.Mandatory),
                HighLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                LowLimitVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MaxElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                MinElementsVariants=new RangedValueVariants(ValueVariantType.NotDefined),
                DefaultValueVariants=new RangedValueVariants(ValueVariantType.Mandatory),
                MapableVariants=new ValueVariants<bool>(ValueVariantType.Mandatory),

            };
        }

    }
}
