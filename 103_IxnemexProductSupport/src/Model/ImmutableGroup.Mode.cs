/*
 * Expanded and Collapsed display modes, nested in the static ImmutableGroup class.
 */
namespace Ixnemex.ProductSupport.Model
{
    public static class ImmutableGroup
    {
        public enum Mode
        {
            Expanded,
            Collapsed
        }
    }
}
