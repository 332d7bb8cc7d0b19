/*
 * Converts an object to ValueChangedEventArgs with 'as', so a mismatched or null value yields null
 * instead of throwing.
 */
namespace EmbeddedText
{
    internal sealed class ValueChangedCaster
    {
        internal static Ixnemex.Core.Data.ValueChangedEventArgs AsValueChangedArgs(object value)
        {
            return value as Ixnemex.Core.Data.ValueChangedEventArgs;
        }
    }
}
