/*
 * Returns the runtime type handle of the Best.Core Resources class, obtained through typeof.
 */
namespace EmbeddedText
{
    internal sealed class ResourcesTypeHandle
    {
        internal static System.RuntimeTypeHandle GetResourcesTypeHandle()
        {
            return typeof(Ixnemex.Best.Core.Properties.Resources).TypeHandle;
        }
    }
}
