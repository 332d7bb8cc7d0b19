namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Protocol of a device found on a LeProt connection, as the device check reports it
    /// (Device.DeviceInformationResult.ProtocolType).
    /// </summary>
    public enum LeProtDeviceProtocolType
    {
        ZALMEFEN,
    }
}
