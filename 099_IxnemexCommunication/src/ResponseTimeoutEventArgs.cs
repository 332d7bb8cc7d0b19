using System;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Event argument for timeout event.
    /// </summary>
    public class ResponseTimeoutEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>The address.</value>
        public int Address { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseTimeoutEventArgs"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        public ResponseTimeoutEventArgs(int address)
        {
            // Address is fixed at construction and read-only afterwards.
            this.Address = address;
        }
    }
}
