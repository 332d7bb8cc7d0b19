namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// A feature attached to a widget (for example its action); the widget keeps them in
    /// WidgetFeatures.
    /// </summary>
    public interface IWidgetFeature
    {
    }
}
