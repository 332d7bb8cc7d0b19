/*
 * Casts an object to ProgressChangedEventArgs with a direct cast, so a wrong type throws
 * InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class ProgressStateCaster
    {
        internal static System.ComponentModel.ProgressChangedEventArgs AsProgressChangedArgs(object value)
        {
            return (System.ComponentModel.ProgressChangedEventArgs)value;
        }
    }
}
