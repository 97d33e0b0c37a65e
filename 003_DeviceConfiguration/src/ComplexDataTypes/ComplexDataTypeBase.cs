/*
 * Wraps one object-dictionary entry and reads or writes its sub-entries by sub-index, for
 * subclasses that model composite parameters. Lookups go through GetEntryObject, which yields null
 * when no entry was supplied, so reads then return empty strings, false or zero, while writes
 * expect the sub-entry to exist. Parse helpers turn stored text into unsigned numbers and give
 * zero when parsing fails.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using System;
using System.Linq;

namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    public class ComplexDataTypeBase
    {
        private readonly IObjectEntity objectEntry;

        protected enum ParameterIndices
        {
            NumberOfSupportedEntries
        };

        protected ComplexDataTypeBase()
        {
            // The parameterless form leaves no entry, so Available is false and every lookup
            // reports nothing.
            objectEntry = null;
        }

        protected ComplexDataTypeBase(IObjectEntity objectEntry)
        {
            this.objectEntry = objectEntry;
        }

        /// <summary>
        /// Determines if the Complex Data Type entry really exists
        /// </summary>
        public bool Available => objectEntry != null;

        public string ParameterName => Available ? objectEntry.ParameterName : string.Empty;

        /// <summary>
        /// Returns the first sub-object whose SubIndex matches; a later sub-object with the same
        /// sub-index is never reached.
        /// </summary>
        protected virtual IObjectEntity GetEntryObject(byte parameterIndex) => 
            Available ? objectEntry.SubObjects.FirstOrDefault(a => a.SubIndex == parameterIndex) : null;

        protected virtual bool HasValue(byte parameterIndex) =>
            Available && objectEntry.SubObjects.Any(a => a.SubIndex == parameterIndex);

        protected string GetParameterValueOrDefault(byte parameterIndex)
        {
            var o = GetEntryObject(parameterIndex);
            if (o == null)
                return string.Empty;
            // An empty stored value falls back to DefaultValue, but only when a default exists;
            // otherwise the empty or null stored value is returned as is.
            return string.IsNullOrEmpty(o.ParameterValue)  && !string.IsNullOrEmpty(o.DefaultValue) ? o.DefaultValue : o.ParameterValue;
        }

        protected string GetParameterValue(byte parameterIndex)
        {
            var o = GetEntryObject(parameterIndex);
            if (o == null)
                return string.Empty;
            return o.ParameterValue;
        }

        /// <summary>
        /// Expects the sub-entry to exist, since GetEntryObject returns null for a missing one;
        /// callers check HasValue first.
        /// </summary>
        protected void SetParameterValue(byte parameterIndex, ulong value)
        {
            var o = GetEntryObject(parameterIndex);
            o.SetValue(value);
        }

        protected void SetParameterValue(byte parameterIndex, string value)
        {
            var o = GetEntryObject(parameterIndex);
            o.ParameterValue = value;
        }

        protected static byte TryParseByteOrReturnZero(string toParse) =>
           (byte)(EdsValueParser.TryParseUnsignedByte(toParse, out byte u) ? u : 0);

        protected static ushort TryParseUnsignedInteger16OrReturnZero(string toParse) =>
            (ushort)(EdsValueParser.TryParseUnsignedInteger16(toParse, out ushort u) ? u : 0);

        protected static uint TryParseUnsignedInteger32OrReturnZero(string toParse) =>
            EdsValueParser.TryParseUnsignedInteger32(toParse, out uint u) ? u : 0;

        /// <summary>
        /// A missing sub-entry counts as read-only, because the pattern match fails on null.
        /// </summary>
        protected bool IsReadOnly(byte index) => 
            !(GetEntryObject(index) is IObjectEntity obj && obj.IsWriteable());
    }
}
