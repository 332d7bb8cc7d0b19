/*
 * Builds a log file name from a timestamp, optionally followed by the calibration revision and the
 * product name, each prefixed with a hyphen. The revision is localized into the current UI
 * language when a localizer is given. The parameters are searched by id: the revision parameter
 * must exist, but the product name may be absent.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Ixnemex.Core.Models;
using Ixnemex.Common;

namespace Ixnemex.ICP {
	public static class ProductConfig {
		/// <summary>
		/// Generates a log file name.
		/// </summary>
		public static string GetFileName(DateTimeOffset dateTime, System.Collections.Generic.IEnumerable<Parameter> parameters, Localizer localizer) {
			var builder = new StringBuilder();
			// Uses the offset's own clock time with no zone suffix, so names sort chronologically.
			builder.Append(dateTime.ToString("yyyyMMdd-HHmmss"));
			if (parameters != null) {
				// First throws if no parameter has this id, and the cast throws if that parameter
				// isn't numeric.
				var calibRev = (ParameterNumeric) parameters.First(p => p.Id == "System.CalibrationRevision");
				// The user value takes priority over the actual value; with neither, no revision
				// segment is added.
				string paramName = calibRev.HasUserValue
					? calibRev.UserValueAsString
					: (calibRev.HasActualValue
						? calibRev.ActualValueAsString
						: string.Empty
					);
				if (!string.IsNullOrEmpty(paramName)) {
					var culture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
					// Falls back to the raw value when there's no localizer or Localize returns
					// null.
					string paramNameLocalized = localizer?.Localize(culture, paramName) ?? paramName;
					builder.AppendFormat($"-{paramNameLocalized}");
				}
				// FirstOrDefault with ?. lets a missing product name be skipped, but a non-text
				// parameter with this id makes the cast throw.
				var productName = (ParameterText) parameters.FirstOrDefault(p => p.Id == "System.ProductName");
				if (!string.IsNullOrEmpty(productName?.ActualValue)) {
					builder.AppendFormat($"-{productName.ActualValue}");
				}
			}
			return builder.ToString();
		}
	}
}
