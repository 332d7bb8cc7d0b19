using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.Common.Extensions;
using Ixnemex.Data.Refrigerant;
using Ixnemex.IO;

namespace Ixnemex.ICP.ProjectInfo {
	/// <summary>
	/// This class contains methods for pre-processing projectInfo XML-files. Each method should provide a code-path
	/// through which backwards compatibility can be assured with respect to older versions of said file-formats within
	/// each major roll-out step of our software systems.
	/// </summary>
	public class ProjectInfoPreprocessor : IProjectInfoPreprocessor {
		#region IProjectInfoPreprocessor implementation

		public virtual void PreprocessProjectInfoDocument(XDocument projectInfoDocument) {
			// Remove legacy refrigerant IDs
			UpdateLegacyRefrigerants(projectInfoDocument);

			// Update legacy properties
			UpdateProperties(projectInfoDocument);

			// Remove legacy actual values
			ProjectInfoExtensionPointHelper.RemoveActualValueFromParameters(projectInfoDocument, "System.Language");
		}
		#endregion

	
		protected static void UpdateLegacyRefrigerants(XDocument projectInfoDocument) {
			// Only the first match of each path is converted; missing elements are skipped.
			projectInfoDocument.Many<XDocument, XElement>(
					d => d.XPathSelectElement("//UnitConverter.Refrigerant"),
					d => d.XPathSelectElement("//System.Refrigerant"))
				.Where(e => e != null)
				.Iterate(UpdateLegacyRefrigerantId);
		}

		protected static void UpdateLegacyRefrigerantId(XElement element) {
			element.Many<XElement, IEnumerable<XElement>>(
					e => e.Elements("Key"),
					e => e.Elements("Value"))
				.SelectMany(x => x)
				.Iterate(e => {
					uint id;
					RefrigerantInfo ri;
					// Non-numeric or unknown ids are left as they are, so ids already converted
					// are not touched again.
					if (!uint.TryParse(e.Value, out id)) {
						return;
					}
					if (!LegacyRefrigerantConverter.FromLegacyId.TryGetValue(id, out ri)) {
						return;
					}
					e.Value = ri.Id.ToString();
				});
		}

		static readonly Dictionary<string, string> notifyAddressParameterMap = new Dictionary<string, string> {
			{"System.IterationTimeLimitToAlarm", "System.IterationTimeLimitToWarning"},
			{"System.WarningWhenUserTimeExceeds", "System.WarningWhenUserTimeoutExceeds"},
			{"System.WarningWhenUnitHoursExceed", "System.WarningWhenUnitHoursExceeds"},
			{"System.AlarmWhenUnitHoursExceed", "System.AlarmWhenUnitHoursExceeds"}
		};

		static void UpdateProperties(XDocument projectInfoDocument) {
			XElement deviceVersionElement = projectInfoDocument.XPathSelectElement("//ProjectInfo/FileInfo/Device.Version");
			bool isOlderThan2110 = deviceVersionElement != null
				&& Convert.ToInt32(deviceVersionElement.Value) < 9;
			if (!isOlderThan2110) {
				return;
			}

			// Update properties
			UpdateNotifyAddressParameterMap(projectInfoDocument);
			foreach (var map in notifyAddressParameterMap) {
				UpdateRelativeToAbsolute(projectInfoDocument.XPathSelectElement($"//ProjectInfo/Parameters/{map.Value}"));
			}
		}
	   
		static void UpdateNotifyAddressParameterMap(XDocument projectInfoDocument) {
			foreach (var map in notifyAddressParameterMap) {
				XElement node = projectInfoDocument.XPathSelectElement($"//ProjectInfo/Parameters/{map.Key}");
				// The element is renamed to the new key and its QualifiedName attribute updated, so
				// the XPath by new name below also matches converted legacy elements.
				if (node != null) {
					node.Name = map.Value;
				}
				node?.Attribute("QualifiedName")?.SetValue(map.Value);
			}
		}
		protected static void UpdateRelativeToAbsolute(XElement element) {
			if (element == null) {
				return;
			}

			element.Many<XElement, IEnumerable<XElement>>(
					e => e.Elements("Key"),
					e => e.Elements("Value"))
				.SelectMany(x => x)
				.Iterate(e => {
					double value;
					if (!double.TryParse(e.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out value)) {
						return;
					}
					// Adds one and rounds to a whole number with invariant formatting, e.g. "4"
					// becomes "5" and "2.6" becomes "4"; unparsable entries are left unchanged.
					e.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", value + 1);
				});
		}
	}
}
