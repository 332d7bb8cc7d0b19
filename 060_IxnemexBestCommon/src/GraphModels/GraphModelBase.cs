/*
 * Describes one plotted series as immutable values: style, line weight, axis, legend, check state
 * and a transformer that computes its value from named inputs. Parameters joins the transformer's
 * input names with one name from each event listener.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Media;

namespace Ixnemex.Best.Common.GraphModels;

[DebuggerDisplay("Name = {Name}")]
public class GraphModelBase(string name, Color color, bool isChecked, GraphStyle graphStyle = GraphStyle.Line, GraphLineWeight graphLineWeight = GraphLineWeight.Normal, int balkIndex = -1, OperationalBehaviorGraphModelTransformer? data = null, AxisPosition axisPosition = AxisPosition.Temperature, LegendVisibility legendVisibility = LegendVisibility.AlwaysHide, IEnumerable<GraphEventListener>? eventListeners = null)
{
    /// <summary>
    /// A null argument falls back to the shared Empty transformer, so Data is never null.
    /// </summary>
    public OperationalBehaviorGraphModelTransformer Data { get; } = data ?? OperationalBehaviorGraphModelTransformer.Empty ;
    /// <summary>
    /// Recomputed on every read; transformer names come first, then listener names in order, with
    /// duplicates kept.
    /// </summary>
    public IEnumerable<string> Parameters => Data.Parameters.Concat(EventListeners.Select(x=>x.Parameter));
    public string Name { get; } = name;
    public Color Color { get; } = color;
    public GraphStyle GraphStyle { get; } = graphStyle;
    public GraphLineWeight GraphLineWeight { get; } = graphLineWeight;
    public int BalkIndex { get; } = balkIndex;
    public bool IsChecked { get; } = isChecked;
    public AxisPosition Position { get; } = axisPosition;
    public LegendVisibility LegendVisibility { get; } = legendVisibility;
    /// <summary>
    /// A null argument becomes an empty list.
    /// </summary>
    public IEnumerable<GraphEventListener> EventListeners { get; } = eventListeners ?? new List<GraphEventListener>();
}
