/*
 * Strips the default value sections from the project info document when any of their values is not
 * numeric.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.IO;

namespace Ixnemex.VARIPACK.ProjectInfo;

public class ProjectInfoPreprocessor : IProjectInfoPreprocessor
{
    public ProjectInfoPreprocessor()
    {
    }

    public void PreprocessProjectInfoDocument(XDocument projectInfoDocument)
    {
        RemoveStopValueSettingIfNeeded(projectInfoDocument, "/projectInfo/device/defaultvalues");
        RemoveStopValueSettingIfNeeded(projectInfoDocument, "/projectInfo/unit/defaultvalues");
    }

    private void RemoveStopValueSettingIfNeeded(XDocument projectInfoDocument, string xpath)
    {
        var parent = projectInfoDocument.XPathSelectElement(xpath);

        if (parent == null)
            return;

        foreach (var element in parent.Elements("ipm_device_parametervalue").Union(parent.Elements("ipm_device_registervalue")))
        {
            // TryParse uses the current culture, so the decimal separator can decide the outcome.
            if (!double.TryParse(element.Value, out _))
            {
                // One non-numeric value discards the whole device or unit defaultvalues element,
                // including its valid values.
                parent.Remove();
                return;
            }
        }
    }
}
