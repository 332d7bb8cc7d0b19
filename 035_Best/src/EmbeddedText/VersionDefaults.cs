/*
 * Holds one shared static Version reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class VersionDefaults
    {
        internal static System.Version AppVersion;
    }
}
