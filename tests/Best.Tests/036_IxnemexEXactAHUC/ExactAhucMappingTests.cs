using System.Collections.Generic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.EXact_AHUC;
using Ixnemex.EXact_AHUC.Mapping;
using Best.Tests.P033_IxnemexZALMEFENLHV5E7E;
using Xunit;

namespace Best.Tests.P036_IxnemexEXactAHUC
{
    public class ExactAhucMappingTests
    {
        [Fact]
        public void SetpointRegisterShowsAsParameterAndUserValueGoesBack()
        {
            var context = new ContextRegistry();
            context.SetValue(Constants.ContextMappingLibraryHash, "076a1263b7518b59effca7f748379344ca64101c");
            context.SetValue(Constants.ContextEnvinorementApplications, new[] { "BEST" });
            var values = new Dictionary<string, object> { ["Get:BMSInValue.TempSP"] = 21.5 };
            var library = (BEST_EXact_AHUCLeLocMappingLibrary)MappingHost.Load(new MappingLibraryExtensionPoint(context), values, () => ItemProperty.ActualValue);

            Assert.Equal(21.5, library.MapParameter_1());

            values["Get:_USER.BMSInValue.TempSP"] = 23.0;
            Assert.Equal(23.0, library.MapRegister_50());
        }
    }
}
