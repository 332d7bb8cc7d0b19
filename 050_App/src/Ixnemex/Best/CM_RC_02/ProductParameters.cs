namespace Ixnemex.Best.CM_RC_02
{
    /// <summary>
    /// Names of the CM-RC-02 registers whose user values a transfer clears. Customer id and user
    /// serial are the register names of the mapping library (024); the PST names are not in the
    /// source, so they hold their own names.
    /// </summary>
    public static class ProductParameters
    {
        public const string USPCustomerIdName = "CompInfo.CustomerId";
        public const string USPSerialNoName = "CompInfo.UserSerial";
        public const string USPPSTApplicationModeName = "PSTApplicationMode";
        public const string USPPSTPreSetupName = "PSTPreSetup";
        public const string USPPSTInstallCompletedName = "PSTInstallCompleted";
    }
}
