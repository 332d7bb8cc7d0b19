using System.Collections.Generic;
using System.IO;
using System.Xml;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Lanvozo;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;
using Xunit;

namespace Best.Tests.P092_Ixnemex
{
    public class LanvozoProductConfigTests
    {
        // The plainest LeLoc database: one parameter, no register mappings.
        private const string Database =
            "<lel:LeLoc xmlns:lel=\"urn:leloc\">" +
            "<RdbIndex><parameter ref-id=\"Speed\" name=\"Speed\" RWSupport=\"1\" /></RdbIndex>" +
            "<lel:Mapping /></lel:LeLoc>";

        [Fact]
        public void ProductConfigFromLelocStreamFillsTheRegistryForTheMappingLibrary()
        {
            // As the Lanvozo plug-in's ProductSelector loads a project's Product.leloc.
            var registry = new ContextRegistry();
            var config = (LelocProductConfig)ProductConfig.GetProductConfig("hash-1", XmlReader.Create(new StringReader(Database)), registry, "en", 1, new DefaultSetupVariantGenerationService());

            Assert.Equal(new[] { "Speed" }, config.Parameters.Keys);
            // MappingLibraryExtensionPoint finds the library by this identity.
            Assert.Equal("hash-1", registry.GetValue<string>(Context.LeLocIdentity));
            Assert.Same(config.Parameters, registry.GetValue<IDictionary<string, Parameter>>(Context.PARAMETERS));
        }
    }
}
