/*
 * Series model that extends GraphModelBase with a UnitType and lists its constructor arguments in
 * a different order from the base.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace Ixnemex.Best.Common.GraphModels;

/// <summary>
/// isChecked defaults to true and legend visibility to Normal; arguments are passed on in the
/// base's own order.
/// </summary>
public class OperationalBehaviorGraphModel( string name, Color color, bool isChecked = true, OperationalBehaviorGraphModelTransformer? data = null, AxisPosition axisPosition = AxisPosition.Temperature, GraphStyle graphStyle = GraphStyle.Line, IEnumerable<GraphEventListener>? eventListeners = null, GraphLineWeight graphLineWeight = GraphLineWeight.Normal, int balkIndex = -1, UnitType unitType = UnitType.None, LegendVisibility legendVisibility = LegendVisibility.Normal) : GraphModelBase( name, color, isChecked, graphStyle, graphLineWeight, balkIndex, data, axisPosition, legendVisibility, eventListeners)
{

    /// <summary>
    /// Defaults to UnitType.None.
    /// </summary>
    public UnitType UnitType { get; } = unitType;

}
