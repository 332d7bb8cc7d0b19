using System;

namespace Ixnemex.Best
{
    /// <summary>
    /// A connect found firmware the program does not support; the main view shows its message (and the
    /// inner exception's) under the unsupported-firmware title.
    /// </summary>
    public class UnsupportedFirmwareException : Exception
    {
        public UnsupportedFirmwareException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
