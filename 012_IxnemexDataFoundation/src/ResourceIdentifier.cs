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
        ReleaseNote,

        // Folder names the product packages use; each reaches the archive as its own name.
        Leloc,
        ReleaseNotes,
        ReleaseNotesPdf,
        Images,
        Choices,
        Lelocs,
        Firmwares,
        FirmwareRelease,
        Devicelog,
        DevicelogDecoder,
        DeviceLogDecode,
        DeviceMetaData,
        ModbusDocumentation,
        ModbusRegisterList,
        Parameters,
        Localization,
        Specifics,
        KsiDataFile
    }
}
