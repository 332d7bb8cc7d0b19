/*
 * Casts an object to WritingValuesEventArgs with a direct cast, so a wrong type throws
 * InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class WritingStateCaster
    {
        internal static Ixnemex.Best.Common.Device.WritingValuesEventArgs AsWritingValuesArgs(object value)
        {
            return (Ixnemex.Best.Common.Device.WritingValuesEventArgs)value;
        }
    }
}
