namespace Ixnemex.DeviceLogDecoder.Helpers
{
    public static class NodeExtensions
    {
        /// <summary>
        /// The node as T, or null when it is not one.
        /// </summary>
        public static T AsInstanceOf<T>(this IDeviceLogNode node) where T : class, IDeviceLogNode
        {
            return node as T;
        }
    }
}
