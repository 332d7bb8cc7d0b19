/*
 * Holds one shared static XDocument reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class XDocumentCache
    {
        internal static System.Xml.Linq.XDocument Document;
    }
}
