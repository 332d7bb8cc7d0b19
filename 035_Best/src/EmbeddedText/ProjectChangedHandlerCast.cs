/*
 * Casts an object to the project-changed event handler type; null passes through as null, and a
 * mismatched type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class ProjectChangedHandlerCast
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Models.ProjectChangedEventArgs> AsProjectChangedHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Models.ProjectChangedEventArgs>)value;
        }
    }
}
