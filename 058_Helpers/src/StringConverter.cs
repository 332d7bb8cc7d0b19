/*
 * Casts objects to string; null passes, non-strings throw InvalidCastException.
 */
namespace Helpers
{
    internal sealed class StringConverter
    {
        internal static global::System.String AsString(global::System.Object value)
        {
            return (global::System.String)value;
        }
    }
}
