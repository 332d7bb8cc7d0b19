/*
 * Rewrites a project-info XML document in place: when the text of /ProjectInfo/ProductInfo matches
 * a non-CSV LFCGuid from ProductGuids.Lookup, that text becomes the CSV GUID and the project and
 * general settings get opposite CopyExemptFirmwareBank flags.
 */
namespace Ixnemex.LFC100.ProjectInfo
{
	using System.Xml.Linq;
	using Ixnemex.IO;
	using System.Xml.Linq;
	using System.Collections.Generic;
	using System.Collections.Immutable;
	using System.Xml.XPath;
	using System.Linq;

	/// <summary>
	/// Processes project info for LFC specific project information
	/// </summary>
	public class ProjectInfoPreprocessor : IProjectInfoPreprocessor
	{
		/// <summary>
		/// Pre-processes
		/// </summary>
		public void PreprocessProjectInfoDocument(XDocument projectInfoDocument)
		{
			XElement productInfo = projectInfoDocument.XPathSelectElement("/ProjectInfo/ProductInfo");
			if (productInfo == null)
			{
				throw new System.Xml.XPath.XPathException("XML Node /ProjectInfo/ProductInfo is missing in ProjectInfo.xml!");
			}

			XElement productGuidElement = productInfo;

			// The first non-CSV match rewrites the document and returns; with no such match,
			// nothing changes.
			foreach (KeyValuePair<string, ProductGuid> kvp in ProductGuids.Lookup)
			{
				// Compares the element's whole text value with the GUID's string form as an exact,
				// case-sensitive string match.
				if (kvp.Value.LFCGuid.ToString().Equals(productGuidElement.Value))
				{
					if (!kvp.Value.LFCGuid.Equals(ProductGuids.CSV))
					{
						productGuidElement.Value = ProductGuids.CSV.ToString();
						AddProjectSetting(projectInfoDocument);
						return;
					}
				}
			}
		}

		private void AddProjectSetting(XDocument projectDocument)
		{
			XElement projectInfo = projectDocument.XPathSelectElement("/ProjectInfo");
			if (projectInfo == null)
			{
				throw new XPathException("XML Node /ProjectInfo is missing in ProjectInfo.xml!");
			}

			// Either settings element may be absent; the null-conditional skips it, and
			// SetAttributeValue adds or overwrites the attribute.
			projectInfo.XPathSelectElement("ProjectSettings")?.SetAttributeValue("CopyExemptFirmwareBank", "True");
			projectInfo.XPathSelectElement("GeneralSettings")?.SetAttributeValue("CopyExemptFirmwareBank", "False");
		}
	}
}
