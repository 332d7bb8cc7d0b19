/*
 * Sort direction whose values are +1 and -1, so the integer value works as a sign.
 */
namespace Ixnemex.DeviceLog.Utilities
{
    public enum RecordOrder
    {
        Ascending = 1,
        Descending = -1
    }
}
