using System.IO;
using System.Text;
using GsdmlComposer.DeviceConfiguration.IniFile;
using Xunit;

namespace GsdmlComposer.Tests
{
    public class IniParserTests
    {
        [Fact]
        public void ParsesSectionsKeysAndSkipsComments()
        {
            var text = "; comment\r\n[DeviceInfo]\r\nVendorNumber=0x1234\r\n ProductName = IO Module \r\n\r\n[1000]\r\nDataType=0x0007\r\n";
            var parser = new IniParser(new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(text))));

            var sections = parser.GetSections();

            Assert.Equal(2, sections.Count);
            Assert.Equal("0x1234", sections["deviceinfo"]["VendorNumber"]);
            Assert.Equal("IO Module", sections["DeviceInfo"]["ProductName"]);
            Assert.Equal("0x0007", sections["1000"]["DataType"]);
        }
    }
}
