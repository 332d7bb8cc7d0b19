using System;

namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// Raised when an element of a device log definition cannot be read.
    /// </summary>
    public class DeviceLogDeserializtionException : Exception
    {
        public DeviceLogDeserializtionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
