/*
 * Defines the plot layout for an operational-behaviour chart, entirely in the constructor. Four
 * plot areas are registered first. Series, bars, event markers and alarms are then added to the
 * inherited element list, each bound to one of those areas. The total series is built before that
 * list so the same instance can be drawn and also serve as the anchor for every event and alarm.
 * Each element is given a label, a colour and a string code.
 */
using System.Collections.Generic;
using System.Drawing;
using Ixnemex.Core.Models;
using Ixnemex.Graph.Model;
using Ixnemex.Graph.GraphDefinition;

namespace Ixnemex.CM_RC_01.Graph
{
    public class OperationalBehaviorGraph : GraphDefinition
    {
        public OperationalBehaviorGraph()
        {
            // Graf
            GraphType heatPumpLocation = new GraphType(Location.HeatPumpLocation, new AxisRange(0, 100), AxisScale.Normal);
            GraphType buildingLocation = new GraphType(Location.BuildingLocation, new AxisRange(0, 100), AxisScale.Normal);
            // Only the controller area uses AxisScale.Left; the other three use Normal, and all
            // four share the 0 to 100 range.
            GraphType controllerLocation = new GraphType(Location.ControllerLocation, new AxisRange(0, 100), AxisScale.Left);
            GraphType errorLocation = new GraphType(Location.ErrorGraphLocation, new AxisRange(0, 100), AxisScale.Normal);

            // Registers the four areas in the inherited _graphTypes list in this order; every
            // element below refers to one of these instances.
            _graphTypes.AddRange(new GraphType[] { heatPumpLocation, buildingLocation, controllerLocation, errorLocation });

            // Kept in a local rather than inline so that all four GraphEvent and all three
            // GraphAlarm entries can attach to this exact instance; it is still added to the
            // element list like the other series.
            GraphSeries total = new GraphSeries("Total", LineType.Solid, Color.FromArgb(0, 0, 0), controllerLocation, UnitType.Percent, "15150", true);
            
            // Elements are grouped by area: RPM series for the heat pump area, temperature series
            // for the building area, percent series for the controller area, then bars for the
            // error area. Alarms also receive errorLocation, which ties them to both the total
            // series and the error area.
            _graphElements.AddRange(new GraphElement[]
            {
                new GraphSeries("Varvtal varmvatten", LineType.Dashed, Color.FromArgb(0, 112, 192), heatPumpLocation, UnitType.RPM, "15950", true),
                new GraphSeries("Varvtal", LineType.Dashed, Color.FromArgb(255, 0, 0), heatPumpLocation, UnitType.RPM, "16000", true),
                new GraphSeries("Tillskott", LineType.Solid, Color.FromArgb(112, 48, 160), heatPumpLocation, UnitType.RPM, "Category-17400", true),

                new GraphSeries("Driftläge", LineType.Solid, Color.FromArgb(255, 192, 0), heatPumpLocation, UnitType.RPM, "14300", false),
                new GraphSeries("Driftläge (alt)", LineType.Solid, Color.FromArgb(248, 203, 173), heatPumpLocation, UnitType.RPM, "14350", false),

                new GraphSeries("Ärvärde förångningstemp.", LineType.Dotted, Color.FromArgb(0, 112, 192), buildingLocation, UnitType.Temperature, "16528", false),
                new GraphSeries("Önskat värde förångningstemp.", LineType.Dotted, Color.FromArgb(255, 0, 0), buildingLocation, UnitType.Temperature, "16532", false),
                new GraphSeries("Superheat", LineType.Solid, Color.FromArgb(147, 147, 147), buildingLocation, UnitType.TemperatureDiff, "16490", false),

                total,
                new GraphSeries("Effekt värmepump", LineType.Solid, Color.FromArgb(147, 147, 147), controllerLocation, UnitType.Percent, "14600", true),

                new GraphSeries("Börvärde fastighet", LineType.Dotted, Color.FromArgb(0, 0, 0), controllerLocation, UnitType.Percent, "14400", false),
                new GraphSeries("Effekt värmepump", LineType.Solid, Color.FromArgb(0, 112, 192), controllerLocation, UnitType.Percent, "15200", false),

                // Balkar
                new GraphBalk("Larm", LineType.Dashed, Color.FromArgb(191, 143, 0), errorLocation, 1, "16600", false),
                new GraphBalk("Avisering", LineType.Dashed, Color.FromArgb(0, 112, 192), errorLocation, 2, "16650", false),

                new GraphEvent("info (grön)", EventPoint.ModeIndicator, Color.FromArgb(70, 170, 70), total, "18150", null, true),
                new GraphEvent("info (grön)", EventPoint.ModeIndicator, Color.FromArgb(200, 50, 50), total, "18250", null, true),
                new GraphEvent("on (grön)", EventPoint.NumericIndicator, Color.FromArgb(70, 170, 70), total, "18350", null, true),
                new GraphEvent("derate (orange)", EventPoint.NumericIndicator, Color.DarkOrange, total, "18450", null, true),

                new GraphAlarm("alarm röd", AlarmSeverity.Severe, EventPoint.Popup, Color.Red, total, "19100", errorLocation, true),
                new GraphAlarm("alarm röd", AlarmSeverity.Moderate, EventPoint.Popup, Color.Orange, total, "19250", errorLocation, true),
                new GraphAlarm("alarm röd", AlarmSeverity.Warning, EventPoint.Popup, Color.Yellow, total, "19350", errorLocation, true)

            });
        }
    }

}
