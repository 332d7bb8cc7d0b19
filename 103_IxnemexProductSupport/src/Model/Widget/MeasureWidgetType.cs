namespace Ixnemex.ProductSupport.Model.Widget {
	/// <summary>
	/// The data a MeasureWidget shows: a value, its unit and a description.
	/// </summary>
	public class MeasureWidgetType {
		public string Value { get; set; }
		public string Unit { get; set; }
		public string Desc { get; set; }
	}
}
