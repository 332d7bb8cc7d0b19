namespace teldetor.Domain
{
    /// <summary>
    /// State of a device feed (Bluetooth adapter, mock feed, ...).
    /// </summary>
    public enum DeviceFeedState
    {
        UNDEFINED,
        UNAVAILABLE,
        OFF,
        ON,
        SCANNING,
        On = ON
    }
}
