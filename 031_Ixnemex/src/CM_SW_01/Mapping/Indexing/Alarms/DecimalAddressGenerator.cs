namespace Ixnemex.CM_SW_01.Mapping.Indexing.Alarms
{
    /// <summary>
    /// Names of the alarm status registers, a prefix followed by a decimal index
    /// ("AlarmStatus.Alarm1" ... "AlarmStatus.Alarm10").
    /// </summary>
    public static class DecimalAddressGenerator
    {
        public static class Structure
        {
            /// <summary>
            /// Prefix of the three-part alarm status register names (group, "Alarm", index).
            /// </summary>
            public const string Three = "AlarmStatus.Alarm";
        }
    }
}
