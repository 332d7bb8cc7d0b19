/*
 * Converts an object to IOException with 'as', giving null for other exception types.
 */
namespace EmbeddedText
{
    internal sealed class PortExceptionFilter
    {
        internal static System.IO.IOException AsIOException(object value)
        {
            return value as System.IO.IOException;
        }
    }
}
