/*
 * Holds one shared static MEF CompositionContainer reference, which is null until assigned.
 */
namespace EmbeddedText
{
    internal sealed class CompositionContainerCache
    {
        internal static System.ComponentModel.Composition.Hosting.CompositionContainer Container;
    }
}
