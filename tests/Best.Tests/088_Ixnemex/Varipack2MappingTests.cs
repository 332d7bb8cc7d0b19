using Best.Tests.P026_IxnemexLMC320DALROTIX;
using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.P088_Ixnemex
{
    /// <summary>
    /// The VARIPACK2 library as the programs load it: the extension point reads the identity and
    /// applications the product config stored and locates the library.
    /// </summary>
    public class Varipack2ProductLibraryTests
    {
        [Fact]
        public void Varipack2_LibraryOfLelocIdentity_RegisterShownAndWrittenBack()
        {
            var registry = new ContextRegistry();
            registry.SetValue("LelocLibraryIdentity", "c63c29fc12df54830c3e524187ae06b8e17f3966");
            registry.SetValue("ContextRegApplications", new[] { "BEST" });

            var factory = new Ixnemex.VARIPACK2.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.VARIPACK2.Mapping.BEST_VARIPACK2LeLocMappingLibrary), factory.LibraryType);
            Assert.Equal(230, MappingSource.Show(factory, "DriveVars.00", 230, "DriveVars-00"));
            Assert.Equal(50, MappingSource.WriteBack(factory, "DriveVars-00", 50, "DriveVars.00"));
        }
    }
}
