namespace Helpers
{
    /// <summary>
    /// Drive register ids the VariPack device helper reads and writes (the ids of the VariPack 2 mapping):
    /// the IO firmware version, the refrigerant choice and the discharge temperature coefficient set of
    /// parameter group 6 (pairs of high and low words from P6-04 on, then offset and scale).
    /// </summary>
    internal static class Registers
    {
        public const string SoftwareVersion = "DriveInfo.07";
        public const string RefrigerantSelect = "System.Refrigerant";
        public const string ActivateCoefficentsList = "P6.P6-02";
        public const string NumberOfCoefficientPairs = "P6.P6-03";
        public const string CoefficientValueRegisters = "P6.P6-{0:00}";
        public const string CoefficientOffset = "P6.P6-26";
        public const string CoefficientOffsetLowerByte = "P6.P6-27";
        public const string CoefficientScale = "P6.P6-28";
        public const string CoefficientScaleLowerByte = "P6.P6-29";
    }

    /// <summary>
    /// Names of the refrigerant data sets (the Temperature attribute of the refrigerant list).
    /// </summary>
    internal static class Temperature
    {
        public const string DischargeTemp = "DischargeTemp";
    }
}
