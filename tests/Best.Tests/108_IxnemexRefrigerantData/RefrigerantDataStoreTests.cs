using System.Collections.Generic;
using Ixnemex.Refrigerant.Data;
using Xunit;

namespace Best.Tests.IxnemexRefrigerantData
{
    public class RefrigerantDataStoreTests
    {
        [Fact]
        public void LooksUpRefrigerantAndOrdersCoefficientsByIndex()
        {
            var info = RefrigerantStore.NameIndex["r404a"];

            Assert.Equal(4041u, info.Id);
            Assert.Same(info, LegacyRefrigerantConverter.FromLegacyId[2]);
            Assert.Equal(new[] { 1.5f, -40f }, info.Data["TDewP"].Coefficients);
        }

        [Fact]
        public void UnknownRefrigerantIsNotFound()
        {
            Assert.False(RefrigerantStore.Index.ContainsKey(9999));
            Assert.Throws<KeyNotFoundException>(() => RefrigerantStore.NameIndex["R999"]);
        }
    }
}
