/*
 * Defines the progress event for a decode, carrying a position and a size as unsigned integers.
 */
namespace Ixnemex.DeviceLog.EventArgs
{
    using System;
    
    public delegate void DecodeProgressChangedEventHandler(object sender, DecodeProgressChangedEventArgs e);

    public class DecodeProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Size stores the value passed in as bitFieldSize.
        /// </summary>
        public DecodeProgressChangedEventArgs(uint position, uint bitFieldSize)
        {
            this.Position = position;
            this.Size = bitFieldSize;
        }

        public uint Position { get; }

        public uint Size { get; }
    }
}
