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
        // the adapter switching on or off (the Lanvozo Bluetooth LE feed)
        TurningOn,
        TurningOff,
        On = ON,
        Unavailable = UNAVAILABLE,
        Enabled = ON,
        Disabled = OFF
    }
}
