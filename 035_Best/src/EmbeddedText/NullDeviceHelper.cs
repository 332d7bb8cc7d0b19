/*
 * Holds one shared static IDeviceHelper reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class NullDeviceHelper
    {
        internal static Ixnemex.Best.Common.Device.IDeviceHelper Helper;
    }
}
