/*
 * Widget exposing a measurement's value, unit and description as properties backed by one
 * MeasureWidgetType object.
 */
namespace Ixnemex.ProductSupport.Model.Widget {
	public class MeasureWidget : RxDataWidget<MeasureWidgetType> {
		public string Value {
			get => Data.Value;
			// Changes the held data object in place instead of replacing Data, then raises a
			// change for this property by name.
			set { Data.Value = value; OnPropertyChanged(nameof(Value)); }
		}
		public string Unit {
			get => Data.Unit;
			set { Data.Unit = value; OnPropertyChanged(nameof(Unit)); }
		}
		public string Description {
			get => Data.Desc;
			set { Data.Desc = value; OnPropertyChanged(nameof(Description)); }
		}
		public MeasureWidget(string value, string unit, string description) : base(new MeasureWidgetType() { Value = value, Unit = unit, Desc = description }) { }
	}
}
