/*
 * Progress callback that receives a byte position as an unsigned integer.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public delegate void ProgressDelegate(uint bytePosition);
}
