namespace App.Support
{
    /// <summary>
    /// Register names of the CM-RC-02 that the firmware update reads and writes. The source gives
    /// only the names, so each holds its own name.
    /// </summary>
    internal static class LeProtRegisterName
    {
        public const string BootModeEnable = nameof(BootModeEnable);
        public const string EHSTargetFirmwareID = nameof(EHSTargetFirmwareID);
    }

    /// <summary>
    /// Target file of the firmware package on the CM-RC-02. The source gives only the name.
    /// </summary>
    internal static class LeProtTargetFileIndex
    {
        public const string AppLePack = nameof(AppLePack);
    }
}
