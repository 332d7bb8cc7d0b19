/*
 * Header size options: unknown, none, 256 bytes or 32 bytes.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public enum HeaderType
    {
        HeaderUnknown,
        HeaderNone,
        Header256Bytes,
        Header32Bytes
    }
}
