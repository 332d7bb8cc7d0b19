using System.Collections.Generic;
using System.IO;
using System.Xml;
using Best.Tests.P089_IxnemexMapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using Xunit;

namespace Best.Tests.P081_Ixnemex
{
    /// <summary>
    /// The RalraFen library as the mapping runtime loads it: located by the hash of its device file
    /// and the applications, then mapping between registers and shown parameters.
    /// </summary>
    public class RalraFenProductLibraryTests
    {
        [Fact]
        public void RalraFen_LocatorFindsLibraryPerApplicationSet_UserValueWrittenToRegister()
        {
            using var pair = new MappedPair(new ContextRegistry(), new LocatedLibrary("247eadaf342e9189c24b2650d9cffeab94e0ceb2", "BEST"), "RalraFen", "Control.Mevap", "_USER.Control.Mevap");

            Assert.IsType<Ixnemex.RalraFen.Mapping.BEST_RalraFenLeLocMappingLibrary>(pair.Config.MappingLibrary);
            Assert.Equal(typeof(Ixnemex.RalraFen.Mapping.BEST_StarView_RalraFenLeLocMappingLibrary),
                MappingLibraryLocator.FindMappingLibrary("247eadaf342e9189c24b2650d9cffeab94e0ceb2", new[] { "StarView", "BEST" }));
            pair.Parameter.UserValue = 9;
            Assert.Equal(9, pair.Register.UserValue);
        }

        [Fact]
        public void ProductConfig_StoresTheDeviceFunctionsWhereTheMappingConfigReadsThem()
        {
            // The plainest LeLoc database: one parameter, no register mappings.
            const string database =
                "<lel:LeLoc xmlns:lel=\"urn:leloc\">" +
                "<RdbIndex><parameter ref-id=\"Speed\" name=\"Speed\" RWSupport=\"1\" /></RdbIndex>" +
                "<lel:Mapping /></lel:LeLoc>";
            var registry = new ContextRegistry();

            var config = Ixnemex.RalraFen.ProductConfig.GetProductConfig("hash-1", XmlReader.Create(new StringReader(database)), registry, "en", 1, new DefaultSetupVariantGenerationService());

            Assert.Same(config.DeviceFunctions, registry.GetValue<IEnumerable<DeviceFunction>>(ContextValueNames.DeviceFunctions));
            Assert.IsAssignableFrom<IEnumerable<LeLocParameterMapping>>(registry.GetValue<object>(Ixnemex.RalraFen.Constants.ParameterMappings));
        }
    }
}
