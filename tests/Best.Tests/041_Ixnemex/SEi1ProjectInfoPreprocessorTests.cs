using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.SE_i1.ProjectInfo;
using Xunit;

namespace Best.Tests.P041_Ixnemex
{
    public class SEi1ProjectInfoPreprocessorTests
    {
        [Fact]
        public void R513A_KeepsItsOwnWeeeca()
        {
            var document = XDocument.Parse(
                "<ProjectInfo>" +
                "<Refrigerant><Name>R1234ZE</Name><Weeeca value='' /></Refrigerant>" +
                "<Refrigerant><Name>R513A</Name><Weeeca value='' /></Refrigerant>" +
                "</ProjectInfo>");

            new SEi1ProjectInfoPreprocessor().PreprocessProjectInfoDocument(document);

            Assert.Equal("R1234ze", document.XPathSelectElement("//Refrigerant[Name='R1234ZE']/Weeeca").Attribute("value").Value);
            Assert.Equal("R513A", document.XPathSelectElement("//Refrigerant[Name='R513A']/Weeeca").Attribute("value").Value);
        }
    }
}
