using System;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Raised by the device manager when no usable port was found for a connect, or the port failed
    /// to open; the main view shows "no ports found" for it.
    /// </summary>
    public class PortNotFoundException : Exception
    {
        public PortNotFoundException()
        {
        }
    }
}
