/*
 * Defines a four-panel chart layout and the data series plotted on it. The constructor first
 * creates the four panels and adds them to the inherited panel list. It then adds series and alarm
 * markers to the inherited element list, each holding a reference to the panel it belongs to.
 */
using System.Drawing;
using Ixnemex.Core.Models;
using Ixnemex.Graph.Model;
using GraphSeries = Ixnemex.Graph.Model.GraphSeries;

namespace Ixnemex.ZALMEFEN.LHV5E7E.Graph
{
    public class OperationalBehaviorGraph : Ixnemex.Graph.GraphDefinition.GraphDefinition
    {
        /// <summary>
        /// The panels are built first because every series and alarm below takes its panel object
        /// as an argument.
        /// </summary>
        public OperationalBehaviorGraph()
        {
            var temperaturesGraph =
                new GraphType(Location.First, new AxisRange(0, 100), AxisScale.Linear);

            var capacityGraph =
                new GraphType(Location.Second, new AxisRange(0, 100), AxisScale.Linear);

            // Only this panel uses automatic scaling; it still receives the same 0 to 100 range as
            // the others.
            var operationStateGraph =
                new GraphType(Location.Third, new AxisRange(0, 100), AxisScale.Automatic);

            var alarmGraph =
                new GraphType(Location.Fourth, new AxisRange(0, 100), AxisScale.Linear);

            _graphTypes.AddRange(new[] { temperaturesGraph, capacityGraph, operationStateGraph, alarmGraph });

            // This series is created ahead of the list because the three GraphAlarm entries take
            // this same object as their series. It is also placed in the list, so it appears on
            // the third panel as well.
            var graphSeriesAlarms = new GraphSeries(Datalogs.Alarms, LineType.Dash, Color.FromArgb(0, 0, 0), operationStateGraph,
                UnitType.None, Alarms.REFRIGERATING_VALUE, true);

            _graphElements.AddRange(new GraphElement[]
            {
                new GraphSeries(Datalogs.EvaporationPressure, LineType.Dash, Color.FromArgb(0, 112, 192), temperaturesGraph, UnitType.Percentage, Units.EVAPORATIONPRESS, true),
                new GraphSeries(Datalogs.SuctionPressure, LineType.Solid, Color.FromArgb(48, 84, 150), temperaturesGraph, UnitType.Percentage, Units.SUCTIONPRESS, true),
                new GraphSeries(Datalogs.ExternControl, LineType.Solid, Color.FromArgb(180, 198, 231), temperaturesGraph, UnitType.Percentage, Units.EXTERNCONTROL, true),
                new GraphSeries(Datalogs.InverterSpeed, LineType.Solid, Color.FromArgb(255, 165, 0), temperaturesGraph, UnitType.Percentage, Units.MAS2VENTFREQ, true),
                new GraphSeries(Datalogs.DigitalScrollSpeed, LineType.Solid, Color.FromArgb(255, 0, 0), temperaturesGraph, UnitType.Percentage, Units.MAS1VENTFREQ, true),
                new GraphSeries(Datalogs.FanSpeedSetpoint, LineType.Dash, Color.FromArgb(112, 48, 160), temperaturesGraph, UnitType.Percentage, Units.MASINTERVENTUPWASHSTAT, true),

                new GraphSeries("Evaporation temperature", LineType.Solid, Color.FromArgb(255, 0, 0), operationStateGraph, UnitType.None, "Evaporation temperature", true),
                graphSeriesAlarms,
                new GraphSeries("Operation state", LineType.Dash, Color.FromArgb(0, 0, 0), operationStateGraph, UnitType.None, "Operation state", false),
                new GraphAlarm(Datalogs.Alarms, AlarmSeverity.Critical, EventPoint.EveryMinute, Color.Red, graphSeriesAlarms, Alarms.REFRIGERATING_VALUE, alarmGraph, true),
                new GraphAlarm(Datalogs.Alarms, AlarmSeverity.Major, EventPoint.EveryMinute, Color.Orange, graphSeriesAlarms, Alarms.REFRIGERATING_VALUE, alarmGraph, true),
                new GraphAlarm(Datalogs.Alarms, AlarmSeverity.Minor, EventPoint.EveryMinute, Color.Yellow, graphSeriesAlarms, Alarms.REFRIGERATING_VALUE, alarmGraph, true)
            });
        }
    }
}
