/*
 * Converts an object to Stream with 'as', giving null for non-stream values.
 */
namespace EmbeddedText
{
    internal sealed class StreamCast
    {
        internal static System.IO.Stream AsStream(object value)
        {
            return value as System.IO.Stream;
        }
    }
}
