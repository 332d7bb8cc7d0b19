/*
 * Holds an event's name, parameter, color and EventPoint figure, fixed at construction.
 */
using System.Windows.Media;

namespace Ixnemex.Best.Common.GraphModels;

public class GraphEventListener(string name, string parameter, Color color, EventPoint figure)
{
	public string Name { get; } = name;
	/// <summary>
	/// GraphModelBase.Parameters appends this name after its transformer's own parameters.
	/// </summary>
	public string Parameter { get; } = parameter;
    public Color Color { get; } = color;
    public EventPoint Figure { get; } = figure;
}
