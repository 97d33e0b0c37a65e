/*
 * Wraps a CANopen manager parameter record so a property grid can show and edit it. The
 * constructor binds each field to a typed entry, found through the Ref of the record whose TextId
 * is the record-structure prefix plus the field name, and to the record's shared const data. Each
 * property then reads or writes its entry directly, some of them through an enum conversion. The
 * inherited node settings are bound first by the base constructors. The compatibility flag lives
 * in a user-data object attached to the record itself, and it is copied into a record bit only on
 * a wrapper built with isPn2 true.
 */
using System.ComponentModel;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.Utilities.LocalizationHelper.PropertyGrid;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    [PropertyWrapperDefaultTypeGlobalization]
    [TypeConverter(typeof(GlobalizationTypeConverter))]
    public class CanOpenManagerParameter : NodeConfigurationParameterBase
    {
        /// <summary>
        /// All entry fields are set once in the constructor and never reassigned. The properties
        /// below only forward to their Value.
        /// </summary>
        private readonly RefEntryUnsigned8 _bitrate;
        private readonly RefEntryBit _canOpenManager;
        private readonly RefEntryBit _configureHeartbeat;
        private readonly RefEntryBit _configureNodeguarding;
        private readonly RefEntryBit _configureSync;
        private readonly RefEntryBit _configurePdo;
        private readonly RefEntryBit _shutdownAtProfinetFailure;
        private readonly RefEntryUnsigned8 _shutdownCommand;
        private readonly RefEntryUnsigned16 _bootTime;
        /// <summary>
        /// Stays null unless isPn2 was true at construction. PNCompatibilityMode's setter tests for
        /// null before writing it.
        /// </summary>
        private readonly RefEntryBit _pNCompatibilityMode;
        /// <summary>
        /// Points at the object stored in record.UserData, so its flags belong to the record rather
        /// than to this wrapper.
        /// </summary>
        private CanOpenManagerParameterUserData _userData;

        /// <summary>
        /// Fixed at construction. It decides whether the compatibility bit entry exists and how the
        /// user-data default is chosen.
        /// </summary>
        private readonly bool _isPn2;

        /// <summary>
        /// The base constructors run first and set up ConstData, the TextId lookup and the
        /// inherited node entries that this constructor relies on.
        /// </summary>
        public CanOpenManagerParameter(ParameterRecordDataT record, bool isPn2) : base(record)
        {
            _isPn2 = isPn2;
            // a new project of the CANopen-PN (PN 1.0) is compatible with it; one of the CANopen-PN/2 is not, until the user says so
            _userData = record.UserData ?? (record.UserData = new CanOpenManagerParameterUserData { PNCompatibilityMode = !isPn2 });
            // If no Ref matches, GetRefFromTextId yields null, and that null is passed to the
            // entry constructor unchanged. Two Refs with the same TextId make the lookup throw.
            _bitrate = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "Bitrate"), ConstData);
            _canOpenManager = new RefEntryBit(GetRefFromTextId(RecordStructure + "CanOpenManager"), ConstData);
            _configureHeartbeat = new RefEntryBit(GetRefFromTextId(RecordStructure + "ConfigureHeartbeat"), ConstData);
            _configureNodeguarding = new RefEntryBit(GetRefFromTextId(RecordStructure + "ConfigureNodeguarding"), ConstData);
            _configureSync = new RefEntryBit(GetRefFromTextId(RecordStructure + "ConfigureSync"), ConstData);
            _configurePdo = new RefEntryBit(GetRefFromTextId(RecordStructure + "ConfigurePdo"), ConstData);
            _shutdownAtProfinetFailure = new RefEntryBit(GetRefFromTextId(RecordStructure + "ShutdownAtProfinetFailure"), ConstData);
            _shutdownCommand = new RefEntryUnsigned8(GetRefFromTextId(RecordStructure + "ShutdownCommand"), ConstData);
            _bootTime = new RefEntryUnsigned16(GetRefFromTextId(RecordStructure + "BootTime"), ConstData);
            // the compatibility bit is only written on the CANopen-PN/2
            if (isPn2)
                _pNCompatibilityMode = new RefEntryBit(GetRefFromTextId(RecordStructure + "PNCompatibilityMode"), ConstData);
        }

        /// <summary>
        /// Looks up the named property's descriptor on the runtime type of anObject through
        /// TypeDescriptor and takes the BrowsableAttribute it reports. It then overwrites that
        /// attribute's non-public browsable field by reflection, because the attribute has no
        /// setter. The field name is matched ignoring case.
        /// </summary>
        private static void SetBrowsable(bool browsableState, object anObject, string propertyName)
        {
            var editor = TypeDescriptor.GetProperties(anObject.GetType())[propertyName];
            var browsable = (BrowsableAttribute) editor.Attributes[typeof(BrowsableAttribute)];
            var fi = browsable.GetType().GetField("browsable",
                System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic);
            fi.SetValue(browsable, browsableState);
        }

        /// <summary>
        /// Works like SetBrowsable, but on the isReadOnly field of the ReadOnlyAttribute. No
        /// IgnoreCase flag is passed here, so the field name must match exactly.
        /// </summary>
        private static void SetReadOnly(bool readOnlyState, object anObject, string propertyName)
        {
            var editor = TypeDescriptor.GetProperties(anObject.GetType())[propertyName];
            var readonlyAttribute = (ReadOnlyAttribute) editor.Attributes[typeof(ReadOnlyAttribute)];
            var fi = readonlyAttribute.GetType().GetField("isReadOnly",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fi.SetValue(readonlyAttribute, readOnlyState);
        }

        [Browsable(false)]
        public bool IsPN2()
        {
            return _isPn2;
        }

        /// <summary>
        /// Stored in the shared user data, not in the record bytes. It is hidden from the grid and
        /// only set from code.
        /// </summary>
        [Browsable(false)]
        public bool PNCompatibilityModeLoadedFromProject
        {
            get { return _userData.LoadedFromProject; }
            set { _userData.LoadedFromProject = value; }
        }

        /// <summary>
        /// The getter always reports the user-data flag. The setter stores the flag there and also
        /// writes it to the record bit when that entry exists, which is only on a wrapper built
        /// with isPn2 true. Otherwise only the user data changes.
        /// </summary>
        [PropertyOrder(120)]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("On the CANopen-PN/2 set True for full compatibility with the CANopen-PN, for existing projects.\n\nBeim CANopen-PN/2 auf True setzen für volle Kompatibilität mit dem CANopen-PN, für existierende Projekte.")]
        public bool PNCompatibilityMode
        {
            get { return _userData.PNCompatibilityMode; }
            set { _userData.PNCompatibilityMode = value;
                if (_pNCompatibilityMode != null)
                {
                    _pNCompatibilityMode.Value = _userData.PNCompatibilityMode;
                }
            }
        }

        /// <summary>
        /// Raw byte of the bit-rate entry. Bitrate converts it to and from the enum through
        /// BitrateConversion.
        /// </summary>
        private byte Bitrate_
        {
            get { return _bitrate.Value; }
            set { _bitrate.Value = value; }
        }

        /// <summary>
        /// Maps the enum returned by Bitrate to a rate in hertz. For example, bps12 gives 12500 and
        /// bps83 gives 83300. Any enum value not listed in the switch falls through to 0.
        /// </summary>
        [Browsable(false)]
        internal double BitrateHz
        {
            get
            {
                switch (Bitrate)
                {
                    case CanBaudrates.bps10:
                        return 10000;
                    case CanBaudrates.bps12:
                        return 12500;
                    case CanBaudrates.bps20:
                        return 20000;
                    case CanBaudrates.bps33:
                        return 33300;
                    case CanBaudrates.bps50:
                        return 50000;
                    case CanBaudrates.bps66:
                        return 66600;
                    case CanBaudrates.bps83:
                        return 83300;
                    case CanBaudrates.bps100:
                        return 100000;
                    case CanBaudrates.bps125:
                        return 125000;
                    case CanBaudrates.bps250:
                        return 250000;
                    case CanBaudrates.bps166:
                        return 166600;
                    case CanBaudrates.bps333:
                        return 333300;
                    case CanBaudrates.bps500:
                        return 500000;
                    case CanBaudrates.bps800:
                        return 800000;
                    case CanBaudrates.bps1000:
                        return 1000000;
                    case CanBaudrates.bps666:
                        return 666600;
                }
                return 0;
            }
        }

        [PropertyOrder(10)]
        [TypeConverter(typeof (DescriptionConverters.DescriptionEnumConverter))]
        [Description("The bit rate of the CANopen net.\n\nDie Bitrate des CANopen Netzes.")]
        public CanBaudrates Bitrate
        {
            // Whatever byte is stored is turned into the enum by BitrateConversion.ToBaudrate. The
            // setter stores ToId of the chosen value.
            get { return BitrateConversion.ToBaudrate(Bitrate_); }
            set { Bitrate_ = BitrateConversion.ToId(value); }
        }

        [PropertyOrder(40)]
        [Description(
            "Defines whether the CANopen-PN works as CANopen Manager.\nThe default value is True.\n\nBestimmt, ob das CANopen-PN auch als CANopen Manager arbeiten soll.\nStandard ist True.")]
        public bool CanOpenManager
        {
            get { return _canOpenManager.Value; }
            set { _canOpenManager.Value = value; }
        }

        [PropertyOrder(50)]
        [Description(
            "Defines whether the heartbeat objects of the devices are written.\n\nBestimmt, ob die Heartbeat-Objekte der CANopen Devices geschrieben werden.")]
        public bool ConfigureHeartbeat
        {
            get { return _configureHeartbeat.Value; }
            set { _configureHeartbeat.Value = value; }
        }

        [PropertyOrder(60)]
        [Description(
            "Defines whether the Node guarding objects of the devices are written.\n\nBestimmt, ob die Nodeguarding-Objekte der CANopen Devices geschrieben werden.")]
        public bool ConfigureNodeguarding
        {
            get { return _configureNodeguarding.Value; }
            set { _configureNodeguarding.Value = value; }
        }

        [PropertyOrder(70)]
        [Description("Defines if the SYNC objects of the devices are written.\n\nBestimmt, ob die SYNC-Objekte der CANopen Devices geschrieben werden.")]
        public bool ConfigureSync
        {
            get { return _configureSync.Value; }
            set { _configureSync.Value = value; }
        }

        [PropertyOrder(80)]
        [Description(
            "Determines whether the PDO objects of the devices are written.\n\nBestimmt, ob die PDO-Objekte der CANopen Devices geschrieben werden.")]
        public bool ConfigurePdo
        {
            get { return _configurePdo.Value; }
            set { _configurePdo.Value = value; }
        }

        [PropertyOrder(90)]
        [Description(
            "Defines whether the manager of the CANopen net shuts down in case of a failure on the PROFINET IO side.\n\nBestimmt, ob der Manager das CANopen-Netz bei einem Fehler auf PROFINET-Seite herunterfährt.")]
        public bool ShutdownAtProfinetFailure
        {
            get { return _shutdownAtProfinetFailure.Value; }
            set { _shutdownAtProfinetFailure.Value = value; }
        }

        [PropertyOrder(100)]
        [Description(
            "Specifies which command is executed by the NMT master in case of ShutdownAtProfinet Failure.\n\nBestimmt, welches Kommando bei ShutdownAtProfinetFailure vom NMT-Master ausgeführt werden soll.")]
        public CANopenShutdownCmd ShutdownCommand
        {
            // Stored as a byte. ShutdownCmdConversion translates it in both directions.
            get { return ShutdownCmdConversion.ToShutdownCmd(_shutdownCommand.Value); }
            set { _shutdownCommand.Value = ShutdownCmdConversion.ToId(value); }
        }

        [PropertyOrder(110)]
        [Description(
            "Specifies the period (in ms), the manager waits for the necessary devices.\n\nDie Zeit (in ms), die der Manager auf alle notwendigen CANopen Devices wartet.")]
        public ushort BootTime
        {
            // A 16-bit entry, so the wait can be set from 0 to 65535 ms.
            get { return _bootTime.Value; }
            set { _bootTime.Value = value; }
        }
    }
}
