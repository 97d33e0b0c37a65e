/*
 * Backs the device commissioning section of an EDS document with text entries kept under fixed
 * keys through GetValue and SetValue, and exposes them as typed numbers through the explicit
 * IDeviceComissioning members. Each typed getter parses the stored text with EdsValueParser, and
 * each typed setter writes the number back as invariant-culture text into the same key, so the
 * private string properties and the interface members share one store. Most getters throw a
 * FormatException naming the section when the text does not parse, while NodeId and CANopenManager
 * fall back to a default in some cases.
 */
namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    using System;
    using GsdmlComposer.DeviceConfiguration.Interfaces;
    using GsdmlComposer.DeviceConfiguration.Util;

    /// <summary>
    /// '[DeviceComissioning]' EDS section with device commissioning information.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "All the classes are part of the same file")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "These are property setters!!!")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "All the classes are part of the same file and has to be, unfortunately.")]
    internal class EdsDeviceCommissioning : EdsSection, IDeviceComissioning
    {
        /// <summary>
        /// Creates the section under the given name inside the collection without copying any
        /// values.
        /// </summary>
        public EdsDeviceCommissioning(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
        }

        /// <summary>
        /// The base constructor runs with the source first, and only then are the source and this
        /// section handed to CanEntityCopier.CopyValues, so the section is fully built before the
        /// copier touches it.
        /// </summary>
        public EdsDeviceCommissioning(string sectionName, SectionCollection sectionCollection, IDeviceComissioning deviceComissioning)
            : base(sectionName, sectionCollection, deviceComissioning)
        {
            CanEntityCopier.CopyValues(deviceComissioning, this);
        }

        /// <summary>Gets or sets the NodeId as a string.</summary>
        private string NodeId
        {
            get { return this.GetValue("NodeID"); }
            set { this.SetValue("NodeID", value); }
        }

        /// <summary>Gets or sets the NodeName.</summary>
        public new string NodeName
        {
            // The new modifier hides a NodeName member of the base type, so code holding this
            // object as the base type reaches that member rather than this one.
            get { return this.GetValue("NodeName"); }
            set { this.SetValue("NodeName", value); }
        }

        /// <summary>Gets or sets the Baudrate as a string.</summary>
        private string Baudrate
        {
            get { return this.GetValue("Baudrate"); }
            set { this.SetValue("Baudrate", value); }
        }

        /// <summary>Gets or sets the NetNumber as string.</summary>
        private string NetNumber
        {
            get { return this.GetValue("NetNumber"); }
            set { this.SetValue("NetNumber", value); }
        }

        /// <summary>Gets or sets the NetworkName.</summary>
        public string NetworkName
        {
            get { return this.GetValue("NetworkName"); }
            set { this.SetValue("NetworkName", value); }
        }

        /// <summary>Gets or sets the CANopenManager as a string.</summary>
        private string CANopenManager
        {
            get { return this.GetValue("CANopenManager"); }
            set { this.SetValue("CANopenManager", value); }
        }

        /// <summary>Gets or sets the LSS_SerialNumber as a string.</summary>
        private string LSS_SerialNumber
        {
            get { return this.GetValue("LSS_SerialNumber"); }
            set { this.SetValue("LSS_SerialNumber", value); }
        }

        byte IDeviceComissioning.NodeId
        {
            get
            {
                // Accepts a parsed value only from 1 to 127; otherwise the value left in result
                // decides, where 0 becomes 1 and anything else throws. For example "5" gives 5,
                // "0" gives 1, and "200" throws.
                byte result = EdsValueParser.TryParseUnsignedByte(this.NodeId, out result) && result > 0 && result < 128 ? result : ((byte)(result == 0 ? 1 : throw new FormatException("Error parsing NodeId from Eds file:" + this.Name)));
                return result;
            }

            // Stores the number as invariant-culture decimal text, so 5 is written as "5" whatever
            // the current culture; no range is checked on the way in.
            set { this.NodeId = value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo); }
        }

        int IDeviceComissioning.Baudrate
        {
            get
            {
                // Unparsable text throws with the section name in the message; no range is
                // checked, so any parsed int is returned.
                int result = EdsValueParser.TryParseInt(this.Baudrate, out int parsedBaudrate) ? parsedBaudrate : throw new FormatException("Error parsing Baudrate from Eds file:" + this.Name);
                return result;
            }

            set { this.Baudrate = value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo); }
        }

        int IDeviceComissioning.NetNumber
        {
            get
            {
                // Same rule as Baudrate: unparsable text throws and any parsed int is returned.
                int result = EdsValueParser.TryParseInt(this.NetNumber, out int parseCanopenManager) ? parseCanopenManager : throw new FormatException("Error parsing NetNumber from Eds file:" + this.Name);
                return result;
            }

            set { this.NetNumber = value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo); }
        }

        int IDeviceComissioning.CANopenManager
        {
            get
            {
                // Never throws: unparsable text or a value outside 0 to 254 yields 0, so "255" and
                // "abc" both read as 0 while "1" reads as 1.
                int result = EdsValueParser.TryParseInt(this.CANopenManager, out int parseCanopenManager) && parseCanopenManager >= 0 && parseCanopenManager < 255 ? parseCanopenManager : 0;
                return result;
            }

            set { this.CANopenManager = value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo); }
        }

        int IDeviceComissioning.LSS_SerialNumber
        {
            get
            {
                // Unparsable text throws in the same way as Baudrate.
                int result = EdsValueParser.TryParseInt(this.LSS_SerialNumber, out int parsedLsSserialNumber) ? parsedLsSserialNumber : throw new FormatException("Error parsing LSS_SerialNumber from Eds file:" + this.Name);
                return result;
            }

            set { this.LSS_SerialNumber = value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo); }
        }
    }
}
