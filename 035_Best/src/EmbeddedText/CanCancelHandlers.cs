/*
 * Casts an object to EventHandler of EventArgs; null stays null, and a mismatched type throws
 * InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class CanCancelHandlers
    {
        internal static System.EventHandler<System.EventArgs> AsEventHandler(object value)
        {
            return (System.EventHandler<System.EventArgs>)value;
        }
    }
}
