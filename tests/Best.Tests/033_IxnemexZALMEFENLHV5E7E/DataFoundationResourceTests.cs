using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Xunit;

namespace Best.Tests.P033_IxnemexZALMEFENLHV5E7E
{
    public class DataFoundationResourceTests
    {
        [Fact]
        public void ProductConfig_LoadsTheLelocExportOfTheEmbeddedDataFoundation()
        {
            // As the LHV5E7E product support loads it: the LeLoc stream of the internal resource, setup 1.
            var config = ProductConfig.GetProductConfig(DataFoundationResource.CreateFromInternalResource().LelocResourceStream, new ContextRegistry(), "en", 1, new DefaultSetupVariantGenerationService());
            config.GetParametersAndViews(out var parameters, out var views);

            Assert.Contains(parameters, p => p.Id == "AMonitor.iSettings.LogCycle.userDate");
            Assert.Equal(new[] { "_USER.Param.ZALMEFENCode", "_USER.Param.ModelCode", "_USER.Control.RFGtype", "_USER.Control.CapMode" },
                views.Single(v => v.ViewId == ViewId.Configuration).Groups.SelectMany(g => g.ParameterIds));
        }
    }
}
