/*
 * Defines the completion event for a decode, carrying the error and the cancellation flag.
 */
namespace Ixnemex.DeviceLog.EventArgs
{
    using System;

    public delegate void DecodeCompletedEventHandler(object sender, DecodeCompletedEventArgs e);
    
    public class DecodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The user-state slot of the base class is passed null.
        /// </summary>
        public DecodeCompletedEventArgs(Exception error, bool cancelled)
            : base(error, cancelled, null)
        {
        }
    }
}
