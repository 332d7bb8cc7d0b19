/*
 * Holds one shared static Nini IConfigSource reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class Defaults
    {
        internal static Nini.Config.IConfigSource ConfigSource;
    }
}
