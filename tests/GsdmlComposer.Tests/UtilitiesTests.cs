using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using GsdmlComposer.Utilities;
using GsdmlComposer.Utilities.Localization;
using GsdmlComposer.Utilities.LocalizationHelper.PropertyGrid;
using GsdmlComposer.Utilities.StringConversion;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>The logger and the settings are process-wide: tests that change them run in this collection.</summary>
    [Collection("GlobalState")]
    public class UtilitiesLoggerTests
    {
        private static string Marker()
        {
            return "utl-" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void DropsEntriesOfTypesNotAccepted()
        {
            string m = Marker();
            try
            {
                IxnedexLogger.AcceptedTypes = IxnedexLogger.EntryType.Warning | IxnedexLogger.EntryType.Error;
                IxnedexLogger.AddDebug(m, null);
                IxnedexLogger.AddInformation(m, null);
                IxnedexLogger.AddWarning(m, null);
                IxnedexLogger.AddError(m);
            }
            finally
            {
                IxnedexLogger.AcceptedTypes = IxnedexLogger.EntryType.ALL;
            }

            Assert.Equal(2, IxnedexLogger.Count(IxnedexLogger.EntryType.ALL, m));
            Assert.Equal(0, IxnedexLogger.Count(IxnedexLogger.EntryType.Debug | IxnedexLogger.EntryType.Info, m));
            Assert.Equal(1, IxnedexLogger.Count(IxnedexLogger.EntryType.Error, m));
        }

        [Fact]
        public void KeepsOnlyTheNewestMaxEntries()
        {
            string m = Marker();
            try
            {
                IxnedexLogger.SetSortStyle(IxnedexLogger.SortStyle.Newest, false);
                IxnedexLogger.MaxEntries = 3;
                for (int i = 0; i < 5; i++)
                    IxnedexLogger.AddVerbose(m + " " + i);

                Assert.Equal(3, IxnedexLogger.Count(IxnedexLogger.EntryType.ALL, m));
                Assert.Equal(m + " 2", IxnedexLogger.Get(0, IxnedexLogger.EntryType.ALL, m).Text);
                Assert.Null(IxnedexLogger.Get(3, IxnedexLogger.EntryType.ALL, m));
            }
            finally
            {
                IxnedexLogger.MaxEntries = 5000;
            }
        }

        [Fact]
        public void SortsByStyleAndDirection()
        {
            string m = Marker();
            IxnedexLogger.AddError(m + " b");
            IxnedexLogger.AddDebug(m + " a", null);
            IxnedexLogger.AddWarning(m + " c", null);
            Func<string> order = () => string.Concat(Enumerable.Range(0, 3).Select(i =>
                IxnedexLogger.Get(i, IxnedexLogger.EntryType.ALL, m).Text.Substring(m.Length + 1)));
            try
            {
                IxnedexLogger.SetSortStyle(IxnedexLogger.SortStyle.Newest, true);
                Assert.Equal("cab", order());
                IxnedexLogger.SetSortStyle(IxnedexLogger.SortStyle.Text, false);
                Assert.Equal("abc", order());
                IxnedexLogger.SetSortStyle(IxnedexLogger.SortStyle.Icon, true);
                Assert.Equal("bca", order());
                Assert.Equal(IxnedexLogger.SortStyle.Icon, IxnedexLogger.CurrentSortStyle);
                Assert.True(IxnedexLogger.CurrentSortDescending);
            }
            finally
            {
                IxnedexLogger.SetSortStyle(IxnedexLogger.SortStyle.Newest, true);
            }
        }

        [Fact]
        public void WritesEntriesToTheLogFileAndRewritesFilesWithCrLf()
        {
            string dir = Path.Combine(Path.GetTempPath(), Marker());
            Directory.CreateDirectory(dir);
            string m = Marker();
            try
            {
                IxnedexLogger.LogFileName = Path.Combine(dir, "test.log");
                IxnedexLogger.LogToFile = true;
                IxnedexLogger.AddError(m, null);
                IxnedexLogger.LogToFile = false;
                IxnedexLogger.AddError(m + " not written", null);

                var lines = File.ReadAllLines(Path.Combine(dir, "test.log")).Where(l => l.Contains(m)).ToList();
                Assert.Single(lines);
                Assert.EndsWith("\tError\t" + m, lines[0]);

                string eds = Path.Combine(dir, "x.eds");
                File.WriteAllBytes(eds, new byte[] { (byte)'a', 0xE4, (byte)'\n', (byte)'b', (byte)'\r', (byte)'\n', (byte)'c', (byte)'\r' });
                IxnedexLogger.RewriteFileWithCRLF(eds);
                Assert.Equal(new byte[] { (byte)'a', 0xE4, 13, 10, (byte)'b', 13, 10, (byte)'c', 13, 10 }, File.ReadAllBytes(eds));
            }
            finally
            {
                IxnedexLogger.LogToFile = false;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SavedSettingIsReadBackAtTheNextStart()
        {
            bool hadFile = File.Exists(MySettings.SettingsFile);
            string language = MySettings.Language;
            bool preselect = MySettings.GatewayTypePreselectPN2;
            try
            {
                MySettings.Language = language == "de" ? "en-US" : "de";
                MySettings.GatewayTypePreselectPN2 = !preselect;
                MySettings.Save();
                MySettings.Language = language; // not saved: the next start must see the saved value

                MySettings.Load();

                Assert.Equal(language == "de" ? "en-US" : "de", MySettings.Language);
                Assert.Equal(!preselect, MySettings.GatewayTypePreselectPN2);
            }
            finally
            {
                MySettings.Language = language;
                MySettings.GatewayTypePreselectPN2 = preselect;
                if (hadFile)
                    MySettings.Save();
                else
                    File.Delete(MySettings.SettingsFile);
            }
        }
    }

    public class UtilitiesTests
    {
        [Fact]
        public void ResourcesFollowTheUiCulture()
        {
            var saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                Assert.Equal("Fehler", Main.errorMessage_Caption);
                Assert.Equal("Generische E/A-Module", Main.ResourceManager.GetString("DeviceProfileName401"));
                Assert.Equal("Länge des Synchronfensters ändern", UI.ViewModel_SynchronousWindowLength);

                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("Error", Main.errorMessage_Caption);
                Assert.Null(Main.ResourceManager.GetString("DeviceProfileName400"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void IntegerValueParserReadsDecimalHexAndOctalAndRejectsBadValues()
        {
            Assert.True(IntegerValueParser.TryParseUnsignedByte(" 200 ", out byte b));
            Assert.Equal(200, b);
            Assert.True(IntegerValueParser.TryParseUnsignedInteger16("0x1F2e", out ushort u16));
            Assert.Equal(0x1F2E, u16);
            Assert.True(IntegerValueParser.TryParseUnsignedInteger32("010", out uint u32));
            Assert.Equal(8u, u32);

            Assert.False(IntegerValueParser.TryParseUnsignedByte("12z", out b));
            Assert.Equal(0, b);
            Assert.False(IntegerValueParser.TryParseUnsignedByte("0x100", out b));
            Assert.False(IntegerValueParser.TryParseUnsignedInteger32(null, out u32));
        }

        [PropertyWrapperDefaultTypeGlobalization]
        [TypeConverter(typeof(GlobalizationTypeConverter))]
        public class Sample
        {
            public int Zeta { get; set; }

            [PropertyOrder(20)]
            [Description("Node id.\n\nKnoten-ID.")]
            public int Alpha { get; set; }

            [PropertyOrder(10)]
            public int Beta { get; set; }

            [Browsable(false)]
            [PropertyOrder(5)]
            public int Hidden { get; set; }
        }

        [Fact]
        public void PropertyGridShowsPropertiesInOrderWithDescriptionsInTheUiLanguage()
        {
            var saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                var converter = TypeDescriptor.GetConverter(typeof(Sample));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                var properties = converter.GetProperties(null, new Sample(), new Attribute[] { BrowsableAttribute.Yes });

                Assert.Equal(new[] { "Beta", "Alpha", "Zeta" }, properties.Cast<PropertyDescriptor>().Select(p => p.Name));
                Assert.Equal("Knoten-ID.", properties["Alpha"].Description);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("Node id.", properties["Alpha"].Description);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }
    }
}
