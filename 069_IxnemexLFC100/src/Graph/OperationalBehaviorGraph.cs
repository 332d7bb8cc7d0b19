/*
 * Builds a fixed chart layout for operational data, entirely inside the constructor. Four axis
 * definitions are registered first, then every series, bar, event and alarm element that draws
 * against them. Each element is tied to one of the axis objects by reference, so it must use the
 * same instance that is added to the axis collection. One percentage series is created ahead of
 * the list because the event and alarm entries attach to that instance. Both collections are
 * inherited, and no other member of this class touches them.
 */
using System.Drawing;
using Ixnemex.Core.Models;
using Ixnemex.Graph.GraphDefinition;
using Ixnemex.Graph.Model;

namespace Ixnemex.LFC100.Graph
{
    /// <summary>
    /// Derives from GraphDefinition only to fill its inherited _graphTypes and _graphElements
    /// lists, and declares no fields or methods of its own.
    /// </summary>
    public class OperationalBehaviorGraph : GraphDefinition
    {
        public OperationalBehaviorGraph()
        {
            // The left and right axes both span 0 to 100 on a linear scale. Every temperature
            // series goes on the left; the pressure, power, step and voltage series go on the
            // right.
            GraphType temperatureGraph = new GraphType(Location.Left, new AxisRange(0, 100), AxisScale.Linear);
            GraphType pressureGraph = new GraphType(Location.Right, new AxisRange(0, 100), AxisScale.Linear);
            // Only this axis passes AxisScale.Automatic; the other three use Linear. It holds the
            // two percentage series.
            GraphType percentageGraph = new GraphType(Location.Percentage, new AxisRange(0, 100), AxisScale.Automatic);
            // The axis at Location.Second carries the two bars and is also passed to each alarm
            // entry.
            GraphType runTimeGraph = new GraphType(Location.Second,new AxisRange(0,100),AxisScale.Linear);

            // The axes are added in left, right, percentage, Location.Second order. Every element
            // below references one of these four objects.
            _graphTypes.AddRange(new[] { temperatureGraph, pressureGraph ,percentageGraph, runTimeGraph});

            // Kept in a local because all four GraphEvent and all three GraphAlarm entries take it
            // as an argument. It is still added to the list itself, between p2feedRaw and
            // CapacityLimit, so its place in the element list comes from that position.
            GraphSeries graphSeries = new GraphSeries("キャパシティ制御インデックス", LineType.Solid, Color.FromArgb(0, 0, 0),
                percentageGraph, UnitType.Percentage, "capacityControlIndex", true);
            // Elements keep the order written here. GraphSeries arguments are a label, a line
            // type, a colour, an axis, a UnitType, a key string and a bool; p2step omits the bool
            // and gets whatever the constructor supplies. GraphBalk takes the integer 1 or 2 in
            // the UnitType position. All three alarm entries share the label Alarm and differ only
            // by severity, colour and key. DFM and DF sit at TopMiddle, while OIL and Defrost sit
            // at BottomMiddle.
            _graphElements.AddRange(new GraphElement[]
            {
                new GraphSeries("Tint", LineType.Dotted, Color.FromArgb(0, 112, 192), temperatureGraph,
                    UnitType.Temperature, "Tint", true),
                new GraphSeries("Textup", LineType.Dotted, Color.FromArgb(255, 0, 0), temperatureGraph,
                    UnitType.Temperature, "Textup", true),
                new GraphSeries("Tic", LineType.Solid, Color.FromArgb(112, 48, 160), temperatureGraph,
                    UnitType.Temperature, "Tic", true),
                new GraphSeries("Tamb",
                    LineType.Solid,
                    Color.FromArgb(0, 176, 80),
                    temperatureGraph,
                    UnitType.Temperature,
                    "Tamb",
                    false),
                new GraphSeries("Treturn",
                    LineType.Solid,
                    Color.FromArgb(191, 143,0),
                    temperatureGraph,
                    UnitType.Temperature,
                    "Treturn",
                    false),
                new GraphSeries("Twinin",
                    LineType.Solid,
                    Color.FromArgb(255, 217, 102),
                    temperatureGraph,
                    UnitType.Temperature,
                    "Twinin",
                    false),
                new GraphSeries("p2in",
                    LineType.Dash,
                    Color.FromArgb(0, 123, 211),
                    temperatureGraph,
                    UnitType.Temperature,
                    "p2in",
                    true),
                new GraphSeries("p2out", 
                    LineType.Dash,
                    Color.FromArgb(98, 205, 234), 
                    temperatureGraph, 
                    UnitType.Temperature, 
                    "p2out", 
                    true),
                new GraphSeries("Tint-setpoint", LineType.Solid, Color.FromArgb(248, 203, 173), temperatureGraph, UnitType.Temperature,
                    "Tint-setpoint", false),
                new GraphSeries("Tbase", LineType.Solid, Color.FromArgb(248, 203, 173), temperatureGraph, UnitType.Temperature, "Tbase",
                    false),
                new GraphSeries("Tspt_Comp", LineType.Solid, Color.FromArgb(255, 192, 0), temperatureGraph, UnitType.Temperature, "Tspt_Comp", false),
                new GraphSeries("Tinlet", LineType.Solid, Color.FromArgb(198, 224, 180), temperatureGraph, UnitType.Temperature, "Tinlet", false),
                new GraphSeries("Pint", LineType.Solid, Color.FromArgb(0, 0, 0), pressureGraph, UnitType.Pressure,
                    "Pint", false),
                new GraphSeries("Pic", LineType.Solid, Color.FromArgb(0, 176, 80), pressureGraph, UnitType.Power,"Pic", false),
                new GraphSeries("p2step", LineType.Solid, Color.FromArgb(198, 89, 17), pressureGraph, UnitType.Steps, "p2step"),
                new GraphSeries("p2feed", LineType.Dash, Color.FromArgb(64, 64, 64), pressureGraph, UnitType.Voltage, "p2feed",true),
                new GraphSeries("p2feedRaw",
                    LineType.Dash, 
                    Color.FromArgb(128,128,128),
                    pressureGraph, 
                    UnitType.Voltage, 
                    "p2feedRaw",
                    true),
                graphSeries,
                new GraphSeries("CapacityLimit",
                    LineType.Dash,
                    Color.FromArgb(0, 0, 0),
                    percentageGraph,
                    UnitType.Percentage,
                    "capacityLimit",
                    false),
                new GraphBalk("Balk1",
                    LineType.Dotted,
                    Color.FromArgb(191, 143, 0),
                    runTimeGraph,
                    1,
                    "status1",
                    true),
                new GraphBalk("Balk2",
                    LineType.Dotted,
                    Color.FromArgb(0, 112, 192),
                    runTimeGraph,
                    2,
                    "balk2",
                    false),
                new GraphEvent("DFM",
                    EventPoint.TopMiddle,
                    Color.FromArgb(70, 170, 70),
                    graphSeries,
                    "DFM",
                    null,
                    true),
                new GraphEvent("DF",
                    EventPoint.TopMiddle,
                    Color.FromArgb(200, 50, 50),
                    graphSeries,
                    "DF",
                    null,
                    true),
                new GraphEvent("OIL",
                    EventPoint.BottomMiddle,
                    Color.FromArgb(70, 170, 70),
                    graphSeries,
                    "OIL",
                    null,
                    true),
                new GraphEvent("Defrost",
                    EventPoint.BottomMiddle,
                    Color.DarkOrange,
                    graphSeries,
                    "defrost",
                    null,
                    true),
                new GraphAlarm("Alarm",
                    AlarmSeverity.Alarm,
                    EventPoint.BottomCenter,
                    Color.Red,
                    graphSeries,
                    "alarm1",
                    runTimeGraph,
                    true),
                new GraphAlarm("Alarm",
                    AlarmSeverity.Warning,
                    EventPoint.BottomCenter,
                    Color.Orange,
                    graphSeries,
                    "alarm2",
                    runTimeGraph,
                    true),
                new GraphAlarm("Alarm",
                    AlarmSeverity.Information,
                    EventPoint.BottomCenter,
                    Color.Yellow,
                    graphSeries,
                    "alarm3",
                    runTimeGraph,
                    true),
            });
        }
    }
}
