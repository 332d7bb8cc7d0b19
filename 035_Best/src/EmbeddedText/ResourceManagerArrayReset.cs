/*
 * Sets the referenced nullable ImmutableArray of ResourceManager to null, so HasValue becomes
 * false and no array is kept.
 */
namespace EmbeddedText
{
    internal sealed class ResourceManagerArrayReset
    {
        internal static void ResetNullable(ref System.Nullable<System.Collections.Immutable.ImmutableArray<System.Resources.ResourceManager>> value)
        {
            value = default(System.Nullable<System.Collections.Immutable.ImmutableArray<System.Resources.ResourceManager>>);
        }
    }
}
