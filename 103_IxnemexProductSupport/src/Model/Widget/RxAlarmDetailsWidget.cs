using System.Collections.Immutable;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport.Model.Widget {
	/// <summary>
	/// Widget whose data is an immutable list of alarm groups, passed straight to the base.
	/// </summary>
	public sealed class RxAlarmDetailsWidget : RxDataWidget<IImmutableList<AlarmGroup>> {
		public RxAlarmDetailsWidget(IImmutableList<AlarmGroup> data) : base(data) { }
	}
}
