using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.ObjectDatabase;
using Xunit;

namespace GsdmlComposer.Tests
{
    public class ObjectDatabaseTests
    {
        // DefaultObjectsCiA301 is internal: reach its public DefaultObjects through reflection.
        private static IDefaultObjectDataBase CiA301 =>
            (IDefaultObjectDataBase)typeof(IDefaultObjectDataBase).Assembly
                .GetType("GsdmlComposer.DeviceConfiguration.ObjectDatabase.DefaultObjectsCiA301")
                .GetProperty("DefaultObjects").GetValue(null);

        private static ValidationObject Get(IDefaultObjectDataBase db, uint id) => db.Objects[id]();

        [Fact]
        public void CiA301_ReturnsDeviceTypeAndIdentityRecordApartFromItsSubIndex0()
        {
            var deviceType = Get(CiA301, 0x1000 << 8);
            Assert.Equal(DataTypes.Unsigned32, deviceType.DefaultDataType);
            Assert.Equal(AccessTypes.Ro, deviceType.DefaultAccessType);
            Assert.Equal("", deviceType.DefaultDefaultValue);
            Assert.Equal(Presence.Mandatory, deviceType.Presence);

            // a VAR is keyed by index << 8 | sub-index, a record by its index: 0x1018 and its sub 0 apart.
            Assert.Equal(ObjectTypes.Record, Get(CiA301, 0x1018).DefaultObjectType);
            var sub0 = Get(CiA301, 0x1018 << 8);
            Assert.Equal(ObjectTypes.Var, sub0.DefaultObjectType);
            Assert.Equal("4", sub0.DefaultDefaultValue);
            Assert.Equal("1", sub0.DefaultLowLimit);

            // names read from the obfuscated string tables
            var vendorId = Get(CiA301, 0x1018 << 8 | 1);
            Assert.Equal("Vendor-ID", vendorId.DefaultParameterName);
            Assert.Equal(DataTypes.Unsigned32, vendorId.DefaultDataType);
            var inhibitTime = Get(CiA301, 0x1402 << 8 | 3);
            Assert.Equal("Inhibit time", inhibitTime.DefaultParameterName);
            Assert.Equal("100 µs", inhibitTime.Unit);
        }

        [Fact]
        public void CiA302_ReturnsConciseDcfArrayAndItsEntries()
        {
            var db = DefaultObjectsCiA302.DefaultObjects;
            Assert.Equal(112, db.Objects.Count);

            var concise = Get(db, 0x1F22);
            Assert.Equal(ObjectTypes.Array, concise.DefaultObjectType);
            Assert.Equal("Concise DCF", concise.DefaultParameterName);
            Assert.Equal("127", concise.DefaultMaxElements);

            var node1 = Get(db, 0x1F22 << 8 | 1);
            Assert.Equal(DataTypes.Domain, node1.DefaultDataType);
            Assert.Equal(AccessTypes.Rw, node1.DefaultAccessType);

            var productCode = Get(db, 0x1F86 << 8 | 1);
            Assert.Equal(DataTypes.Unsigned32, productCode.DefaultDataType);
            Assert.Equal("0", productCode.DefaultDefaultValue);
        }

        [Fact]
        public void CiA401_ReturnsInterruptMaskInput()
        {
            var db = DefaultObjectsCiA401.DefaultObjects;
            Assert.Equal(274, db.Objects.Count);

            var mask = Get(db, 0x6060);
            Assert.Equal(ObjectTypes.Array, mask.DefaultObjectType);
            Assert.Equal("Interrupt mask input 1-bit low-to-high", mask.DefaultParameterName);
            Assert.Equal("128", mask.DefaultMaxElements);

            // an array's element counts leave room for some: 0x6308 takes 1 to 254
            var analogInputs = Get(db, 0x6308);
            Assert.Equal(new[] { "1", "254" }, new[] { analogInputs.DefaultMinElements, analogInputs.DefaultMaxElements });

            var input1 = Get(db, 0x6060 << 8 | 1);
            Assert.Equal(DataTypes.Boolean, input1.DefaultDataType);
            Assert.Equal(AccessTypes.Rw, input1.DefaultAccessType);
            Assert.Equal("0", input1.DefaultDefaultValue);
        }
    }
}
