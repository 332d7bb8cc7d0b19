/*
 * Allocates a ComportInfo array of the given length; a negative length throws OverflowException.
 */
namespace EmbeddedText
{
    internal sealed class ArrayCreator
    {
        internal static Ixnemex.Communication.ComportInfo[] CreateComportInfoArray(int length)
        {
            return new Ixnemex.Communication.ComportInfo[length];
        }
    }
}
