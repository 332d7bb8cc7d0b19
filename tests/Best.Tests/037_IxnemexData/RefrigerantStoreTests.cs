using System.Collections.Generic;
using Ixnemex.Data.Compressor;
using Ixnemex.Data.Refrigerant;
using Xunit;

namespace Best.Tests.IxnemexData
{
    public class RefrigerantStoreTests
    {
        [Fact]
        public void LooksUpRefrigerantByIdAndByNameIgnoringCase()
        {
            var byId = RefrigerantStore.Index[1341];

            Assert.Equal("R134a", byId.Name);
            Assert.Same(byId, RefrigerantStore.NameIndex["r134A"]);
            Assert.Equal(70, byId.Limits.MaxPressure);
            Assert.Equal(new[] { 1.5f, -40f }, byId.Data["TDewP"].Coefficients);
        }

        [Fact]
        public void UnknownRefrigerantIsNotFound()
        {
            Assert.False(RefrigerantStore.NameIndex.TryGetValue("R999", out _));
            Assert.Throws<KeyNotFoundException>(() => RefrigerantStore.Index[42]);
        }

        [Fact]
        public void LegacyIdsMapBothWays()
        {
            Assert.Equal(220u, LegacyRefrigerantConverter.FromLegacyId[5].Id);
            Assert.Equal(5u, LegacyRefrigerantConverter.ToLegacyId[220]);
            Assert.Equal(LegacyRefrigerantConverter.MaxLegacyRefrigerantId, (uint)LegacyRefrigerantConverter.FromLegacyId.Count);
        }

        [Fact]
        public void CompressorsAreIndexedByUidAndName()
        {
            Assert.Equal("Scroll", CompressorStore.Index[2].Name);
            Assert.Equal(2, CompressorStore.NameIndex["SCROLL"].Uid);
        }
    }
}
