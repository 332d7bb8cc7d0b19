using Best.Tests.P026_IxnemexLMC320DALROTIX;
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
        public void RalraFen_LocatorFindsLibraryPerApplicationSet_RegisterShownAndWrittenBack()
        {
            var type = MappingLibraryLocator.FindMappingLibrary("247eadaf342e9189c24b2650d9cffeab94e0ceb2", new[] { "BEST" });
            var factory = new RuntimeMappingLibraryFactory(type, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, type));

            Assert.Equal(typeof(Ixnemex.RalraFen.Mapping.BEST_RalraFenLeLocMappingLibrary), type);
            Assert.Equal(typeof(Ixnemex.RalraFen.Mapping.BEST_StarView_RalraFenLeLocMappingLibrary),
                MappingLibraryLocator.FindMappingLibrary("247eadaf342e9189c24b2650d9cffeab94e0ceb2", new[] { "StarView", "BEST" }));
            Assert.Equal(7, MappingSource.Show(factory, "Control.Mevap", 7, "_USER.Control.Mevap"));
            Assert.Equal(9, MappingSource.WriteBack(factory, "_USER.Control.Mevap", 9, "Control.Mevap"));
        }
    }
}
