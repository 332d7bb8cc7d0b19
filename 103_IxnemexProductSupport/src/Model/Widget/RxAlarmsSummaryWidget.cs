using Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport.Model.Widget {
	/// <summary>
	/// Widget holding an alarm severity, a text id and an alarm count together as one tuple.
	/// </summary>
	public sealed class RxAlarmsSummaryWidget : RxDataWidget<(AlarmSeverity Severity, string TextId, int NumAlarms)> {
		public RxAlarmsSummaryWidget((AlarmSeverity Severity, string TextId, int NumAlarms) data) : base(data) { }
		public AlarmSeverity Severity {
			get => Data.Severity;
			// Each setter builds a new tuple with one element replaced and assigns it to Data, so
			// the whole tuple is replaced rather than changed in place.
			set => Data = (value, Data.TextId, Data.NumAlarms);
		}
		public string TextId {
			get => Data.TextId;
			set => Data = (Data.Severity, value, Data.NumAlarms);
		}
		public int NumAlarms {
			get => Data.NumAlarms;
			set => Data = (Data.Severity, Data.TextId, value);
		}
	}
}
