/*
 * Converts a string to an XName through the implicit XName conversion operator.
 */
namespace EmbeddedText
{
    internal sealed class XmlNameFactory
    {
        internal static System.Xml.Linq.XName ToXName(string value)
        {
            return (System.Xml.Linq.XName)value;
        }
    }
}
