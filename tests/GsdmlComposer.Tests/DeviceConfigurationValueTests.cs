using GsdmlComposer.DeviceConfiguration.EdsValueTypes;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Util;
using Xunit;

namespace GsdmlComposer.Tests
{
    /// <summary>
    /// The value rules of part 003: EDS text parsing and the check of parameter values.
    /// </summary>
    public class DeviceConfigurationValueTests
    {
        [Fact]
        public void EdsValueParserReadsEdsNotations()
        {
            ushort moduleIndex;
            Assert.True(EdsValueParser.TryParseModuleIndex("Module 12", out moduleIndex));
            Assert.Equal(12, moduleIndex);

            CountEntry count;
            Assert.True(EdsValueParser.TryParseCount("3", out count));
            Assert.Equal(3, count.Count);

            DataTypes dataType;
            Assert.True(EdsValueParser.TryExtractDataTypeFromDummyUsageEntry("Dummy0007", out dataType));
            Assert.Equal(DataTypes.Unsigned32, dataType);
            Assert.True(EdsValueParser.TryParseDataType("0x0010", out dataType));
            Assert.Equal(DataTypes.Integer24, dataType);
            Assert.False(EdsValueParser.TryParseDataType("0x0099", out dataType));

            AccessTypes accessType;
            Assert.True(EdsValueParser.TryParseAccessType("RWW", out accessType));
            Assert.Equal(AccessTypes.Rww, accessType);
            Assert.False(EdsValueParser.TryParseAccessType("readwrite", out accessType));

            string objectId;
            Assert.True(EdsValueParser.TryExtractObjectId("1A00sub3", out objectId));
            Assert.Equal("1A00", objectId);
            Assert.True(EdsValueParser.TryExtractObjectId("1A00Name", out objectId));
            Assert.Equal("1A00", objectId);

            uint value;
            Assert.True(EdsValueParser.TryParseUnsignedInteger32("017", out value));
            Assert.Equal(15u, value);
            Assert.False(EdsValueParser.TryParseUnsignedInteger32("0x1G", out value));
        }

        [Fact]
        public void EntityValueCheckerAppliesTypeAndLimits()
        {
            var entity = new ObjectEntity { DataType = DataTypes.Unsigned8, LowLimit = "1", HighLimit = "0x0A" };
            var checker = new EntityValueChecker(null) { Entity = entity };

            entity.ParameterValue = "0x05";
            Assert.True(checker.IsValidValue);
            entity.ParameterValue = "11";
            Assert.False(checker.IsValidValue);
            entity.ParameterValue = "five";
            Assert.False(checker.IsValidValue);
            entity.ParameterValue = "$INDEX_9";
            Assert.True(checker.IsValidValue);

            entity.DataType = DataTypes.Integer8;
            entity.LowLimit = entity.HighLimit = null;
            entity.ParameterValue = "-128";
            Assert.True(checker.IsValidValue);
            entity.ParameterValue = "200";
            Assert.False(checker.IsValidValue);

            entity.DataType = DataTypes.Domain;
            Assert.False(checker.IsSupportedType);
        }
    }
}
