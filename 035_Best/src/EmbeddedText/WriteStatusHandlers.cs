/*
 * Casts an object to the writing-values event handler type; null stays null, and a mismatched type
 * throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class WriteStatusHandlers
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Device.WritingValuesEventArgs> AsWritingValuesHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Device.WritingValuesEventArgs>)value;
        }
    }
}
