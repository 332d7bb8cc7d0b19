/*
 * Converts an object to TimeChangedEventArgs with 'as', so a mismatched or null value yields null
 * instead of throwing.
 */
namespace EmbeddedText
{
    internal sealed class TimeChangedCaster
    {
        internal static Ixnemex.Core.Data.TimeChangedEventArgs AsTimeChangedArgs(object value)
        {
            return value as Ixnemex.Core.Data.TimeChangedEventArgs;
        }
    }
}
