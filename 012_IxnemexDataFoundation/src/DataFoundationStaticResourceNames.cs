namespace Ixnemex.DataFoundation
{
    /// <summary>
    /// File names of resources that every package carries at a fixed place.
    /// </summary>
    public static class DataFoundationStaticResourceNames
    {
        public const string ModbusRegisterInfo = "ModbusRegisterInfo.xml";
    }
}
