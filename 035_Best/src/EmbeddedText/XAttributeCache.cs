/*
 * Holds one shared static XAttribute reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class XAttributeCache
    {
        internal static System.Xml.Linq.XAttribute Attribute;
    }
}
