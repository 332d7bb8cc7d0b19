/*
 * Describes a renderable line series and converts sampled parameter data into chart series.
 * GraphLineRenderableSeries and SerieLocations only carry drawing settings. GraphUtilities looks
 * up the graph element matching a series name and shapes the points for display.
 */
using CC.Utilities;
using Ixnemex.Graph.Model;
using Ixnemex.Graph.OperationalBehavior;
using Ixnemex.DataProvider.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Linq.Enumerable;

namespace teldetor.ViewModels
{
    public struct SerieLocations
    {
        public Location Axis { get; set; }
        public Location Legend { get; set; }
    }

    public class GraphLineRenderableSeries
    {
        public SerieLocations Locations { get; set; }
        public XyDataSeries<DateTime, double> DataSeries { get; set; }
        public LineType SerieLineType { get; set; }
        public bool IsDigitalLine { get; set; }
        public bool IsVisible { get; set; }
        public byte ColorR { get; set; }
        public byte ColorG { get; set; }
        public byte ColorB { get; set; }
        public string XAxisId { get; set; }
        public string YAxisId { get; set; }
        public float StrokeStyleTickness { get; set; }
        public GraphElement GraphElement { get; set; }
        public GraphEvent PointMarkerGraphEvent { get; set; }
    }

    public static class GraphUtilities
    {
        public static GraphSeries ToGraphSeries(this (string seriesName, XyDataSeries<DateTime, double> serie) element, IOperationalBehaviorGraph operationalBehaviorGraph)
        {
            // Returns null when the graph is null, and otherwise the GraphSeries whose id matches
            // the series name.
            return operationalBehaviorGraph?.GraphElements.OfType<GraphSeries>().FromId(element.seriesName);
        }

        public static GraphEvent ToGraphEvent(this (string seriesName, XyDataSeries<DateTime, double> serie) element, IOperationalBehaviorGraph operationalBehaviorGraph)
        {
            if (operationalBehaviorGraph == null)
                return null;
            else
                return operationalBehaviorGraph.GraphElements.OfType<GraphEvent>().Where(ge => !(ge is GraphAlarm)).FromId(element.seriesName);
        }

        public static IEnumerable<GraphAlarm> GetAlarmGraphs(IOperationalBehaviorGraph graph)
        {
            // A null graph gives null, not an empty sequence, so callers must check for it.
            if (graph == null)
                return null;

            return graph.GraphElements.OfType<GraphAlarm>();
        }

        public static IEnumerable<(string Target, XyDataSeries<DateTime, double> Value)> ToXyDataSeries(this IReadOnlyCollection<(string sn, IReadOnlyList<ParameterDataPoint> pdps)> ps, IReadOnlyList<GraphElement> graphElements)
        {

            // Each parameter is paired with the graph element of the same id. Only GraphBalk
            // elements reshape the points into bar segments, and all other series keep their
            // points unchanged. ToList runs the whole conversion once, up front.
            return ps.Select(p => (p, graphElements.FromId(p.sn)))
                     .Select(x => (
                                    sn: x.Item1.sn,
                                    serie: new XyDataSeries<DateTime, double>(
                                            x.Item2 is GraphBalk balk ? x.Item1.pdps.SkipLeadingNaNsAndZeroes() // Replace all NaN
                                                                                     .Select(p => double.IsNaN(p.Value) ? new ParameterDataPoint(p.Position, 0) : p)
                                                                                     .PairwiseWhere((prev, cur) => prev.Value != cur.Value) // Leave out subsequent values that are the same as there is no need for them when drawing the balks explicitly
                                                                                     .SelectMany(pdp => pdp.Value > 0 ? new ParameterDataPoint[] { new ParameterDataPoint(pdp.Position, balk.Altitude) } : new ParameterDataPoint[] { new ParameterDataPoint(pdp.Position - TimeSpan.FromSeconds(0.001), balk.Altitude), new ParameterDataPoint(pdp.Position, double.NaN) })
                                                                                     : x.Item1.pdps,
                                            null)
                                    {
                                        // Without a matching element, the raw series name is used
                                        // and the series is visible.
                                        SeriesName = x.Item2?.TextId ?? x.Item1.sn,
                                        IsVisible = x.Item2?.Visible ?? true
                                    }
                                  )
                            )
                            .ToList();
        }
    }
}
