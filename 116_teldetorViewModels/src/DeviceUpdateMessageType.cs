namespace teldetor.ViewModels
{
    /// <summary>
    /// Kind of a device list update: any change, or a device clock that differs from the phone's.
    /// </summary>
    public enum DeviceUpdateMessageType
    {
        Unknown,
        TimeDeviation
    }
}
