/*
 * An immutable display snapshot of one parameter: value text, optional arguments for localizing
 * that text, text and help ids, unit, and flags for validity, highlighting, writability,
 * visibility and editing while running, plus an optional error format with its arguments.
 * ParameterDataExtensions.Create builds it, and With copies it with changes.
 */
namespace Ixnemex.ProductSupport.Model {
	public class ParameterData {
		public ParameterData(
			string value,
			string[] localizableValueParams,
			string textId,
			string helpTextId,
			string id,
			Core.Models.Unit unit,
			bool isValid,
			bool highlight,
			bool isWritable,
			bool isVisible,
			bool isValueChangeAllowedWhileDeviceRunning,
			Common.Functional.Option<(string, object[])> errorFormatMessage) {
			Value = value;
			LocalizableValueParams = localizableValueParams;
			TextId = textId;
			HelpTextId = helpTextId;
			Id = id;
			Unit = unit;
			IsValid = isValid;
			Highlight = highlight;
			IsWritable = isWritable;
			IsVisible = isVisible;
			IsValueChangeAllowedWhileDeviceRunning = isValueChangeAllowedWhileDeviceRunning;
			this.ErrorFormatMessage = errorFormatMessage;
		}
		public string Value { get; }
		public string[] LocalizableValueParams { get; }
		public string TextId { get; }
		/// <summary>
		/// Unlike ImmutableGroup, the constructor keeps a null HelpTextId, so this check covers
		/// both null and empty.
		/// </summary>
		public bool HasHelpText => !string.IsNullOrEmpty(HelpTextId);
		public string HelpTextId { get; }
		public string Id { get; }
		public Core.Models.Unit Unit { get; }
		public bool IsValueChangeAllowedWhileDeviceRunning { get; }
		public bool IsValid { get; }
		public bool Highlight { get; }
		public bool IsWritable { get; }
		public bool IsVisible { get; }
		public Common.Functional.Option<(string Format, object[] Params)> ErrorFormatMessage { get; }
	}
}
