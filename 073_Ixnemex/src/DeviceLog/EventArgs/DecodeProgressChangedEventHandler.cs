namespace Ixnemex.DeviceLog.EventArgs
{
    /// <summary>
    /// Handler raised as decoding progress changes.
    /// </summary>
    public delegate void DecodeProgressChangedEventHandler(object sender, DecodeProgressChangedEventArgs e);
}
