/*
 * Defines one chart layout: four axes (right, left, bottom and alarm gate) and the series, events
 * and alarms drawn against them. The constructor fills the inherited _graphTypes and
 * _graphElements lists. Axes are built first because every element takes one of these GraphType
 * objects as an argument. The "Trin-timer" series is built before the element list so the events
 * and alarms can anchor to that same instance. The alarms also reference the alarm-gate axis.
 */
using Ixnemex.Core.Models;
using Ixnemex.Graph.GraphDefinition;
using Ixnemex.Graph.Model;
using System.Drawing;

namespace Ixnemex.CM_SW_01.Graph
{
	public class OperationalBehaviorGraph : GraphDefinition
	{
		public OperationalBehaviorGraph()
		{
			// All four axes share the 0–100 range and the Automatic scale setting; only their
			// Location differs.
			var versusRight = new GraphType(Location.Right, new AxisRange(0, 100), AxisScale.Automatic);
			var versusLeft = new GraphType(Location.Left, new AxisRange(0, 100), AxisScale.Automatic);
			var versusBottom = new GraphType(Location.Bottom, new AxisRange(0, 100), AxisScale.Automatic);
			var alarmGate = new GraphType(Location.AlarmGate, new AxisRange(0, 100), AxisScale.Automatic);

			// Axes go into the inherited list before any elements, since the elements hold
			// references to these exact instances.
			_graphTypes.AddRange(new GraphType[]
			{
				versusRight,
				versusLeft,
				versusBottom,
				alarmGate
			});

			// Kept in a local because it is both listed as a series and passed as the anchor of
			// every event and alarm below.
			var stopTimer = new GraphSeries("Trin-timer", LineType.LinePlusPoint, Color.FromArgb(0, 0, 0), versusBottom, UnitType.None, "0.0", true);

			// Right-axis series use bar units, left-axis series use percent or valve steps, and
			// bottom-axis series have no unit. The three alarms share name and key "36;4" and
			// differ only in severity and colour.
			_graphElements.AddRange(new GraphElement[]
			{
				new GraphSeries("IBC", LineType.LinePlusPoint, Color.FromArgb(0,112,192), versusRight, UnitType.Bar, "0.0", true),
				new GraphSeries("FBC", LineType.LinePlusPoint, Color.FromArgb(255,0,0),versusRight, UnitType.Bar, "0.0", true),
				new GraphSeries("MOP", LineType.DashDotLine, Color.FromArgb(112,48,160), versusRight, UnitType.Bar, "0.0", true),
				new GraphSeries("SCT", LineType.DashDotLine, Color.FromArgb(255,192,0), versusRight, UnitType.Bar, "0.0", false),
				new GraphSeries("MOP", LineType.DashDotLine, Color.FromArgb(248,203,173), versusRight, UnitType.Bar, "0.0", false),
				new GraphSeries("External Load", LineType.DashLine, Color.FromArgb(0,112,192), versusLeft, UnitType.Pct, "0.0", false),
				new GraphSeries("Internal Load", LineType.DashLine, Color.FromArgb(255,0,0), versusLeft, UnitType.Pct, "0.0", false),
				new GraphSeries("Dismissing Gate", LineType.DashDotLine, Color.FromArgb(147,147,147), versusLeft, UnitType.ValveSteps, "0.0", false),
				stopTimer,
				new GraphSeries("Revolution", LineType.DashLine, Color.FromArgb(100,100,100), versusBottom, UnitType.None, "0.0", false),
				new GraphSeries("Radial", LineType.LinePlusPoint, Color.FromArgb(0,0,0), versusBottom, UnitType.None, "0.0", false),
				new GraphEvent("Defrost", EventPoint.SpanStartAndEnd, Color.FromArgb(70,170,70), stopTimer, "1;0", null, true),
				new GraphEvent("Delay to Stop", EventPoint.SpanStartAndEnd, Color.FromArgb(200,50,50), stopTimer, "1;1", null, true),
				new GraphEvent("ON", EventPoint.SpanStart, Color.FromArgb(70,170,70), stopTimer,"1;2", null, true),
				new GraphEvent("OFF", EventPoint.SpanStart, Color.FromArgb(220,220,50), stopTimer,"1;3", null, true),
				new GraphAlarm("Drifttæthed højtryk", AlarmSeverity.Extra, EventPoint.PointStart, Color.Red, stopTimer, "36;4" ,alarmGate, true),
				new GraphAlarm("Drifttæthed højtryk", AlarmSeverity.High, EventPoint.PointStart, Color.Orange, stopTimer, "36;4" , alarmGate, true),
				new GraphAlarm("Drifttæthed højtryk", AlarmSeverity.Low, EventPoint.PointStart, Color.Yellow, stopTimer, "36;4" , alarmGate, true)
			});
		}
	}
}
