/*
 * Casts an object to PropertyChangedEventHandler; null stays null, and a mismatched type throws
 * InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class PropertyChangedHandlerCast
    {
        internal static System.ComponentModel.PropertyChangedEventHandler AsPropertyChangedHandler(object value)
        {
            return (System.ComponentModel.PropertyChangedEventHandler)value;
        }
    }
}
