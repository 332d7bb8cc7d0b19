/*
 * Sort directions whose values 1 and -1 can multiply comparison results.
 */
namespace Ixnemex.Devicelog.Utilities
{
    public enum RecordOrder
    {
        Ascending = 1,
        Descending = -1
    }

}
