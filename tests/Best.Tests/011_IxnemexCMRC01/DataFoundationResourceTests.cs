using System.Linq;
using Ixnemex.CM_RC_01;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Xunit;

namespace Best.Tests.P011_IxnemexCMRC01
{
    public class DataFoundationResourceTests
    {
        [Fact]
        public void ProductConfig_LoadsTheLelocDatabaseOfTheEmbeddedDataFoundation()
        {
            // As the CM-RC-01 product support loads it: the LeLoc stream of the internal resource, setup 1, text ids kept, its applications.
            var registry = new ContextRegistry();
            var config = ProductConfig.GetProductConfig(DataFoundationResource.CreateFromInternalResource().LelocResourceStream, registry, "en", 1, new DefaultSetupVariantGenerationService(), true, new[] { "SOLDETIX", "BEST" });
            config.GetParametersAndViews(out var parameters, out _);

            Assert.Contains(parameters, p => p.Id == LelocParameterNames.Identification_RefrigerantType);
        }
    }
}
