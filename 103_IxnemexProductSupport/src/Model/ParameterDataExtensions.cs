/*
 * Turns a Core parameter into ParameterData and derives display strings from it. Create chooses
 * the value text, the unit, the validity and an optional error, and With copies an instance with
 * overrides. Error text is stored as an unformatted format string plus arguments. Only the public
 * GetOptionalErrorMessage formats it, using a caller-supplied localize function and argument
 * converter. Parameters flagged with the TRANSCRITICAL_AREA metadata show a fixed indication text
 * with no unit.
 */
using System.Linq;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Model {
	public static class ParameterDataExtensions {
		/// <summary>
		/// With no converter the value is the raw user or actual string; with one it is
		/// unit-converted. LocalizableValueParams is null, so LocalizedValue localizes Value as a
		/// whole. TextId falls back to Name. The unit is null for transcritical parameters.
		/// Otherwise it is the converter's unit when present and non-empty, so a converter whose
		/// Unit is "" falls back to parameter.Unit. IsValid needs both a valid combination and an
		/// Ok error code.
		/// </summary>
		public static ParameterData Create(this Core.Models.Parameter parameter,
			bool isValueChangeAllowedWhileDeviceRunning,
			Common.Functional.Option<Core.Models.ParameterValueConverter> converter,
			Mapping.Mapping.IParameterManager parameterManager,
			System.Func<string, string> localize)
			=> new ParameterData(
			converter
			.Match(
				() => parameter.GetValueWithoutConversion(),
				(Core.Models.ParameterValueConverter c) => parameter.GetUnitConvertedValue(c)),
			null,
			parameter.TextId ?? parameter.Name,
			parameter.HelpText,
			parameter.Id,
			parameter.CheckIndicateUnit()
				? converter
					.Bind(
						c => string.IsNullOrEmpty(c.Unit)
							? (Common.Functional.Option<Core.Models.ParameterValueConverter>)Common.Functional.F.None
							: Common.Functional.F.Some(c))
					.Map(c => new Core.Models.Unit(c.Unit, c.Unit))
					.OrDefault(parameter.Unit)
				: null,
			parameter.UserValueCombinationValid
			   && parameter.UserValueError == Core.Models.Parameter.ValueError.Ok,
			parameter.IsUserValueNotActual,
			!parameter.ReadOnly,
			parameter.Visible,
			isValueChangeAllowedWhileDeviceRunning,
			GetOptionalErrorMessage(parameter, converter, parameterManager, localize)
			);

		/// <summary>
		/// A null argument keeps the current value, so With cannot set a reference field to null.
		/// To clear an error, pass an Option holding None; leaving the argument out keeps the
		/// existing error.
		/// </summary>
		public static ParameterData With(this ParameterData @this,
			string Value = null,
			string[] LocalizableValueParams = null,
			string TextId = null,
			string HelpTextId = null,
			string Id = null,
			Core.Models.Unit Unit = null,
			bool? IsValid = null,
			bool? Highlight = null,
			bool? IsWritable = null,
			bool? IsVisible = null,
			bool? IsValueChangeAllowedWhileDeviceRunning = null,
			Common.Functional.Option<(string Format, object[] Params)>? ErrorFormatMessage = null)
			=> new ParameterData(
				Value ?? @this.Value,
				LocalizableValueParams ?? @this.LocalizableValueParams,
				TextId ?? @this.TextId,
				HelpTextId ?? @this.HelpTextId,
				Id ?? @this.Id,
				Unit ?? @this.Unit,
				IsValid ?? @this.IsValid,
				Highlight ?? @this.Highlight,
				IsWritable ?? @this.IsWritable,
				IsVisible ?? @this.IsVisible,
				IsValueChangeAllowedWhileDeviceRunning ?? @this.IsValueChangeAllowedWhileDeviceRunning,
				ErrorFormatMessage ?? @this.ErrorFormatMessage
			);

		/// <summary>
		/// When LocalizableValueParams is set, each entry is localized, and Value is then used as
		/// the format for them. For example, Value "{0} on" with params ["TextPump"] gives the
		/// localized pump text followed by " on". Otherwise Value itself is localized. The language
		/// defaults to the current UI culture's two-letter code.
		/// </summary>
		public static string LocalizedValue(this ParameterData @this, Common.Localizer localizer, string languageCode = null)
			=> @this.LocalizableValueParams
				?.Select(x => localizer.Localize(languageCode ?? System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, x))
				.ToArray()
				.Apply(@params => string.Format(@this.Value, @params))
			?? @this.Value
				?.Apply(x => localizer.Localize(languageCode ?? System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, x));

		/// <summary>
		/// The transcritical text takes priority. A numeric parameter is converted from its user
		/// value when it has one and from its actual value otherwise. Any other parameter type gets
		/// the unconverted string.
		/// </summary>
		private static string GetUnitConvertedValue(
		this Core.Models.Parameter parameter,
		Core.Models.ParameterValueConverter parameterValueConverter) {
			if (parameter.CheckIndicateCustomMetadataText(out var customText)) {
				return customText ?? string.Empty;
			}
			if (parameter is Core.Models.ParameterNumeric num) {
				return parameterValueConverter.Convert(
				   num,
				   num.HasUserValue
				   ? Core.Models.ParameterFormattingExtension.ValueEntry.User
				   : Core.Models.ParameterFormattingExtension.ValueEntry.Actual);
			} else {
				return parameter.GetValueWithoutConversion();
			}
		}

		/// <summary>
		/// Prefers the pending user value over the actual value, after the transcritical check.
		/// </summary>
		private static string GetValueWithoutConversion(this Core.Models.Parameter parameter) {
			if (parameter.CheckIndicateCustomMetadataText(out var customText)) {
				return customText ?? string.Empty;
			}
			return parameter.HasUserValue ? parameter.UserValueAsString : parameter.ActualValueAsString;
		}

		/// <summary>
		/// A true boolean TRANSCRITICAL_AREA metadata value replaces the shown value with a short
		/// indication text from Core resources.
		/// </summary>
		private static bool CheckIndicateCustomMetadataText(this Core.Models.Parameter parameter, out string text) {
			var customMeta = parameter.GetCustomMetadata<bool>("TRANSCRITICAL_AREA");
			if (customMeta) {
				text = Core.Properties.Resources.ParamTranscriticalShortIndicationText;
				return true;
			}
			text = null;
			return false;
		}

		/// <summary>
		/// The same metadata flag suppresses the unit, so the indication text is shown on its own.
		/// </summary>
		private static bool CheckIndicateUnit(this Core.Models.Parameter parameter) {
			var customMeta = parameter.GetCustomMetadata<bool>("TRANSCRITICAL_AREA");
			if (customMeta) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// None stays None. Otherwise the stored format is localized, each argument is passed
		/// through argConverter, and the results are combined with string.Format.
		/// </summary>
		public static Common.Functional.Option<string> GetOptionalErrorMessage(this ParameterData @this, System.Func<string, string> localize, System.Func<object, object> argConverter)
			=> @this.ErrorFormatMessage
				.Map(x => string.Format(localize(x.Format), x.Params.Select(argConverter).ToArray()));

		/// <summary>
		/// Ok gives no error. "No possible values" gives a fixed message. "No valid combination"
		/// uses the parameter manager's conflict hints when there are any. Every other error code
		/// depends on the parameter's type: numeric parameters get range messages, text parameters
		/// get the ASCII message, and all other types get none.
		/// </summary>
		private static Common.Functional.Option<(string Format, object[] Params)> GetOptionalErrorMessage(
			this Core.Models.Parameter parameter,
			Common.Functional.Option<Core.Models.ParameterValueConverter> parameterValueConverterOpt,
			Mapping.Mapping.IParameterManager parameterManager,
			System.Func<string, string> localize) {
			switch (parameter.UserValueError) {
				case Core.Models.Parameter.ValueError.Ok:
					return Common.Functional.F.None;
				case Core.Models.Parameter.ValueError.OutOfRangeNoPossibleValues:
				{
						return Common.Functional.F.Some((Properties.Resources.TextInvalidNumberNoValidString, new object[0]));
				}
				case Core.Models.Parameter.ValueError.OutOfRangeNoValidCombination:
				{
						// A null result from the manager becomes an empty array, and each hint
						// text id is localized here, before formatting.
						var errorDescParamTextIds = parameterManager
						.GetCurrentParameterHintTextIds(parameter.Id, Core.Mapping.ItemProperty.ConflictingValuesMessageTextID)
						?.Select(txtId => localize?.Invoke(txtId))
						?? new string[0];
						// The format is just "{0}", so the hints, already localized and joined by
						// CRLF, become the whole message as one argument.
						if (errorDescParamTextIds?.Count() > 0) {
							return Common.Functional.F.Some(
								("{0}", new object[1] { string.Join("\r\n", errorDescParamTextIds) }));
						} else {
							return Common.Functional.F.Some((Properties.Resources.TextInvalidNumberNoValidCombinationString,
								new object[0]));
						}
				}
				default:
					switch (parameter) {
						case Core.Models.ParameterNumeric num:
							return GetErrorMessage(num);
						case Core.Models.ParameterText text:
							return GetTextErrorMessage(text);
						default:
							return Common.Functional.F.None;
					}
			}

			// Only the non-ASCII error produces a message for text parameters.
			Common.Functional.Option<(string Format, object[] Params)> GetTextErrorMessage(Core.Models.ParameterText text)
				=> text.UserValueError == Core.Models.Parameter.ValueError.TextNotAsciiCompliant
					? Common.Functional.F.Some(("TextInvalidNotAsciiCompliant", new object[0]))
					: Common.Functional.F.None;

			Common.Functional.Option<(string Format, object[] Params)> GetErrorMessage(Core.Models.ParameterNumeric num) {
				// Without a converter, SI units with absolute pressure are used, so the limits are
				// still formatted.
				var converter = parameterValueConverterOpt.OrDefault(new Core.Models.ParameterValueConverter(null, Core.Models.Units.UnitSystems.SI, Core.Models.PressureRelationType.Absolute));
				switch (num.UserValueError) {
					case Core.Models.Parameter.ValueError.OutOfRangeOnePossibleValue:
						return Common.Functional.F.Some((Properties.Resources.TextInvalidNumberOneValidString, new object[] { converter.Convert(num, Core.Models.ParameterFormattingExtension.ValueEntry.Min) }));

					case Core.Models.Parameter.ValueError.OutOfRangeOnlyMin:
						return Common.Functional.F.Some((Properties.Resources.TextInvalidNumberOnlyMinString, new object[] { converter.Convert(num, Core.Models.ParameterFormattingExtension.ValueEntry.Min) }));

					case Core.Models.Parameter.ValueError.OutOfRangeOnlyMax:
						return Common.Functional.F.Some((Properties.Resources.TextInvalidNumberOnlyMaxString, new object[] { converter.Convert(num, Core.Models.ParameterFormattingExtension.ValueEntry.Max) }));

					// The minimum fills {0} and the maximum fills {1} of the range message.
					case Core.Models.Parameter.ValueError.OutOfRangeMinMax:
						return Common.Functional.F.Some((Properties.Resources.TextInvalidNumberString,
							new object[] { converter.Convert(num, Core.Models.ParameterFormattingExtension.ValueEntry.Min),
							converter.Convert(num, Core.Models.ParameterFormattingExtension.ValueEntry.Max) }));

					default:
						return Common.Functional.F.None;
				}
			}
		}
	}
}
