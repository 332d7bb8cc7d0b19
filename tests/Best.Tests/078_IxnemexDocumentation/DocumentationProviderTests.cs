using System;
using System.Linq;
using Ixnemex.Documentation;
using Xunit;

namespace Best.Tests.P078_IxnemexDocumentation
{
    public class DocumentationProviderTests
    {
        [Fact]
        public void RegisteredProductFindsItsDocuments_FallingBackToEnglish()
        {
            var provider = new DocumentationProvider();
            provider.RegisterProductDocumentation("LMC", DocumentationSection.Modbus, "en.GB", new SectionDocumentInfo("Modbus", new Uri("http://127.0.0.1/modbus.pdf")));

            var documentation = provider.GetProductDocumentation("LMC");
            Assert.True(documentation.IsAvailable);
            Assert.Equal("Modbus", documentation.GetDocuments(DocumentationSection.Modbus, "de.DE").Single().Title);
            Assert.Empty(documentation.GetDocuments(DocumentationSection.Firmware, "en.GB"));
            Assert.False(provider.GetProductDocumentation("other").IsAvailable);
        }
    }
}
