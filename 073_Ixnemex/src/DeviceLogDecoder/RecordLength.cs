/*
 * Record length options: unknown, 16 bytes or 18 bytes.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public enum RecordLength
    {
        LengthUnknown,
        Length16bytes,
        Length18bytes
    }
}
