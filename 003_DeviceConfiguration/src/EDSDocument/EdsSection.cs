/*
 * Gives an EDS section a string key/value store, Attributes, that is kept in a shared
 * SectionCollection under the section's name, along with typed read and write helpers over it. A
 * section can register a fresh store and fill it from a source section, look up an existing store
 * by name with a case-insensitive fallback, or wrap a store passed in. GetValue returns an empty
 * string for a missing key and shortens overlong lines. SetValue also shortens what it writes. The
 * Parse helpers convert stored text and throw FormatException when parsing fails or the number is
 * out of range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.DeviceConfiguration.Util.ErrorHandling;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    ///    base class for sections in an EDS form a combination if a <see cref="Section"></see>
    ///   and a IList of <see cref="LineAttribute"></see>
    /// </summary>
    internal class EdsSection : ConfigSection, IConfigSection
    {
        #region Fields

        /// <summary>
        /// The store every read and write helper works on; the first two constructors always leave
        /// it non-null, the third uses whatever it is given.
        /// </summary>
        protected Section Attributes;
        protected SectionCollection SectionCollection;

        #endregion

        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ConfigSection" /> class.
        /// </summary>
        /// <param name = "sectionName">Name of the section.</param>
        /// <param name = "sectionCollection">The section collection.</param>
        /// <param name = "section">The Section.</param>
        protected EdsSection(string sectionName, SectionCollection sectionCollection, IConfigSection section) : base(sectionName)
        {
            this.SectionCollection = sectionCollection;
            Attributes = new Section();
            try
            {
                sectionCollection.Add(sectionName, Attributes);
            }
            catch (Exception)
            {
                // Construction goes on after logging, but this new Attributes is then not in the
                // collection, so values written later stay only on this instance.
                IxnedexLogger.AddError(string.Format(Main.Logger_Warn_Parser_SectionDuplicated, sectionName), null);
            }
            CanEntityCopier.CopyValues(section, this);
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ConfigSection" /> class.
        /// </summary>
        /// <param name = "sectionName">Name of the section.</param>
        /// <param name = "sectionCollection">The section collection.</param>
        protected EdsSection(string sectionName, SectionCollection sectionCollection) : base(sectionName)
        {
            this.SectionCollection = sectionCollection;
            // Tries the exact name first, then a case-insensitive match; a section that is not
            // found is replaced by an empty store below, so reads yield empty strings instead of
            // failing.
            this.TryGetSection(sectionName, out Attributes);
            if (Attributes == null)
            {
                IxnedexLogger.AddVerbose(string.Format(Main.Logger_Warn_Parser_SectionNotFound, sectionName), null);
                Attributes = new Section();
            }
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "ConfigSection" /> class.
        /// </summary>
        /// <param name = "sectionName">Name of the section.</param>
        /// <param name = "attributes">The Section.</param>
        /// <param name = "sectionCollection">The section collection.</param>
        protected EdsSection(string sectionName, Section attributes, SectionCollection sectionCollection) : base(sectionName)
        {
            Attributes = attributes;
            this.SectionCollection = sectionCollection;
        }

        #endregion

        #region Helpers

        private bool TryGetSection(string s, out Section output)
        {
            if (this.SectionCollection.TryGetValue(s, out output))
            {
                return true;
            }
            // ignore case comparison
            var key = this.SectionCollection.Keys.FirstOrDefault(a => string.Compare(a, s, StringComparison.InvariantCultureIgnoreCase) == 0);
            return key != null && this.SectionCollection.TryGetValue(key, out output);
        }

        public HashSet<string> AttributeNames
        {
            // Builds a new set on each call, so changing the returned set does not add or remove
            // keys in Attributes.
            get { return new HashSet<string>(Attributes.Keys); }
        }

        internal bool HasValue(string index)
        {
            string s;
            return Attributes != null && Attributes.TryGetValue(index, out s);
        }

        internal string GetValue(string index)
        {
            // A missing key leaves this null, and the final return turns it into an empty string;
            // callers that must tell a missing key from an empty value should use HasValue.
            string value = null;
            // ReSharper disable AssignNullToNotNullAttribute
            if (Attributes != null)
            {
                Attributes.TryGetValue(index, out value);
            }
            else
            {
                IxnedexLogger.AddVerbose(string.Format("value with index '{0}' not found in Section {1}", index, Name), null); 
            }
            // ReSharper restore AssignNullToNotNullAttribute
            if (LineLength.IsTooLong(index, value))
            {
                IxnedexLogger.AddWarning(string.Format(Main.Logger_Warn_Parser_LineTooLong, index), null);
                value = LineLength.CutOff(index, value);
            }
            return value ?? string.Empty;
        }

        protected bool SetValue(string index, string value)
        {
            if (LineLength.IsTooLong(index, value))
            {
                IxnedexLogger.AddWarning(string.Format(Main.Logger_Warn_Parser_LineTooLong, index), null);
            }
            if (Attributes != null)
            {
                // CutOff runs on every write, not only after the warning; the method returns false
                // only when Attributes is null.
                Attributes[index] = LineLength.CutOff(index, value);
                return true;
            } 
            return false;
        }

        protected void FormatBool(string key, bool value)
        {
            this.SetValue(key, EdsValueFormatter.BoolToString(value));
        }

        protected void FormatInteger(string key, int value)
        {
            // The int is widened to long and stored as hex text; reading it back with ParseUint16
            // throws unless it lies in 0 to 65535.
            this.SetValue(key, EdsValueFormatter.IntToStringHex((long) value));
        }

        protected bool ParseBool(string key)
        {
            bool result;
            if (EdsValueParser.TryParseBool(GetValue(key), out result))
            {
                return result;
            }
            throw new FormatException("unable to parse attribute " + key);
        }

        protected byte ParseByte(string key)
        {
            int result;
            // Parsing as int comes first, then the range check, so a stored 256 parses but still
            // throws FormatException.
            if (EdsValueParser.TryParseInt(GetValue(key), out result) && result >= 0 && result <= byte.MaxValue)
            {
                return (byte) result;
            }
            throw new FormatException("unable to parse attribute " + key);
        }

        protected UInt16 ParseUint16(string key)
        {
            int result;
            // Same pattern with the range 0 to 65535, so a stored 70000 parses as int and is then
            // rejected.
            if (EdsValueParser.TryParseInt(GetValue(key), out result) && result >= 0 && result <= UInt16.MaxValue)
            {
                return (UInt16) result;
            }
            throw new FormatException("unable to parse attribute " + key);
        }

        #endregion
    }
}
