/*
 * Checks a named double value and returns a verdict, with text through an out parameter.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IValueValidator
    {
        bool IsValueValid(string valueName, double value, out string invalidText);
    }
}
