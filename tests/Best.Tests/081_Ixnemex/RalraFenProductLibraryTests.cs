using Best.Tests.P089_IxnemexMapping;
using Ixnemex.Core.Models;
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
    }
}
