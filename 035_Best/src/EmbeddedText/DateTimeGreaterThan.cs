/*
 * Reports whether left is later than right by comparing ticks only, ignoring DateTimeKind.
 */
namespace EmbeddedText
{
    internal sealed class DateTimeGreaterThan
    {
        internal static bool IsLater(System.DateTime left,
            System.DateTime right)
        {
            return left > right;
        }
    }
}
