/*
 * Reports whether the left TimeSpan is strictly longer than the right one, comparing their tick
 * counts.
 */
namespace EmbeddedText
{
    internal sealed class TimeSpanComparer
    {
        internal static bool IsGreater(System.TimeSpan left,
            System.TimeSpan right)
        {
            return left > right;
        }
    }
}
