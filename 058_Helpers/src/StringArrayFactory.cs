/*
 * Allocates a string array of count null elements; negative counts throw.
 */
namespace Helpers
{
    internal sealed class StringArrayFactory
    {
        internal static global::System.String[] CreateStringArray(global::System.Int32 count)
        {
            return new global::System.String[count];
        }
    }
}
