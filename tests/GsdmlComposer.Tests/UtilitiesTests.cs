using System;
using System.IO;
using System.Linq;
using GsdmlComposer.Utilities;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>The logger is process-wide: tests that change it run in this collection.</summary>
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
    }
}
