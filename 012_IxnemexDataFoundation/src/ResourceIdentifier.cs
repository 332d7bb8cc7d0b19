namespace Ixnemex.DataFoundation
{
    /// <summary>
    /// Top-level resource groups within a package.
    /// </summary>
    public enum ResourceIdentifier
    {
        DeviceLog,
        Firmware,
        LeLoc,
        Modbus,
        ReleaseNote
    }
}
