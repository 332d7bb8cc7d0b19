/*
 * Annotation variant of GraphModelBase that adds no members and forwards each constructor argument
 * to it unchanged.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace Ixnemex.Best.Common.GraphModels;

/// <summary>
/// Unlike GraphModelBase, legend visibility defaults to Normal rather than AlwaysHide; all other
/// defaults match.
/// </summary>
public class OperationalBehaviorAnnotationModel( string name, Color color, bool isChecked, GraphStyle graphStyle = GraphStyle.Line, GraphLineWeight graphLineWeight = GraphLineWeight.Normal, int balkIndex = -1, OperationalBehaviorGraphModelTransformer? data = null, AxisPosition axisPosition = AxisPosition.Temperature, LegendVisibility legendVisibility = LegendVisibility.Normal, IEnumerable<GraphEventListener>? eventListeners = null)
	: GraphModelBase(name, color, isChecked, graphStyle, graphLineWeight, balkIndex, data, axisPosition, legendVisibility, eventListeners)
{
	
}
