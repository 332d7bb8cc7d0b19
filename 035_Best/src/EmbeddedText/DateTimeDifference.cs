/*
 * Returns left minus right as a TimeSpan; it compares ticks and ignores DateTimeKind, so mixed
 * kinds are not converted.
 */
namespace EmbeddedText
{
    internal sealed class DateTimeDifference
    {
        internal static System.TimeSpan Subtract(System.DateTime left,
            System.DateTime right)
        {
            return left - right;
        }
    }
}
