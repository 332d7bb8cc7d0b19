/*
 * Strips the ActualValue child from the Parameter entries whose ID matches any given id, skipping
 * ids that match nothing.
 */
using System.IO.Packaging;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Ixnemex.IO
{
    public static class ProjectInfoExtensionPointHelper
    {
        public static void RemoveActualValueFromParameters(XDocument projectInfoDocument, params string[] parameterIds)
        {
            parameterIds.ToList().ForEach(parameterId =>
            {
                // Selects only the first Parameter whose ID child equals the id, under a root
                // named PackageParameterLibraryPart.
                var parameterElement = projectInfoDocument.XPathSelectElement("PackageParameterLibraryPart/Parameter[ID='" + parameterId + "']");
                if (parameterElement == null)
                {
                    return;
                }
                parameterElement.Element("ActualValue")?.Remove();
            });
        }
    }
}
