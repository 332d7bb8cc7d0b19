using System.Collections.Generic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.SelveZa.Devicelog;
using Ixnemex.SelveZa.Mapping;
using Best.Tests.P033_IxnemexZALMEFENLHV5E7E;
using Xunit;

namespace Best.Tests.P046_Ixnemex
{
    public class SelveZaTests
    {
        [Fact]
        public void FlushModeRegisterShowsAsParameterAndUserValueGoesBack()
        {
            var context = new ContextRegistry();
            context.SetValue(ContextValueNames.MappingLibraryHash, "37185677bd1dbe0fc953d6966d9216f95a61f5e9");
            context.SetValue(ContextValueNames.ApplicationIds, new[] { "BEST" });
            var values = new Dictionary<string, object> { ["Get:CA.FlushMode"] = 2.0 };
            var library = (BEST_SelveZaLeLocMappingLibrary)MappingHost.Load(new MappingLibraryExtensionPoint(context), values, () => ItemProperty.ActualValue);

            Assert.Equal(2.0, library.ParameterCaFlushMode());

            values["Get:_USER.CA.FlushMode"] = 1.0;
            Assert.Equal(1.0, library.RegisterCaFlushMode());
        }

        [Fact]
        public void DeviceLogFunctionsDecodeFleetCardSerialAndDosDate()
        {
            var functions = new FentazaFunctions().Functions;

            // The two low 16-bit words are swapped: 0x00BC614E = 12345678.
            Assert.Equal("012-345-678", functions["FCSerial"](0x614E00BCUL));
            // DOS date: bits 9-15 years since 1980, 5-8 month, 0-4 day; month 0 is no date.
            Assert.Equal("03/09/2024", functions["DosDate"]((44UL << 9) | (3UL << 5) | 9UL));
            Assert.Equal("Unavailable", functions["DosDate"]((44UL << 9) | 9UL));
        }
    }
}
