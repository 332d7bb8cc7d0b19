namespace Ixnemex.ZALMEFEN.LHV5E7E.Graph
{
    /// <summary>
    /// Parameter ids of the datalog series the operational behaviour chart draws.
    /// </summary>
    internal static class Datalogs
    {
        internal const string Alarms = "Alarms";
        internal const string EvaporationPressure = "Evaporation pressure";
        internal const string SuctionPressure = "Suction pressure";
        internal const string ExternControl = "Extern control";
        internal const string InverterSpeed = "Inverter speed";
        internal const string DigitalScrollSpeed = "Digital scroll speed";
        internal const string FanSpeedSetpoint = "Fan speed setpoint";
    }

    /// <summary>
    /// Text ids of the series on the first pane of the chart.
    /// </summary>
    internal static class Units
    {
        internal const string EVAPORATIONPRESS = "EVAPORATIONPRESS";
        internal const string SUCTIONPRESS = "SUCTIONPRESS";
        internal const string EXTERNCONTROL = "EXTERNCONTROL";
        internal const string MAS2VENTFREQ = "MAS2VENTFREQ";
        internal const string MAS1VENTFREQ = "MAS1VENTFREQ";
        internal const string MASINTERVENTUPWASHSTAT = "MASINTERVENTUPWASHSTAT";
    }

    /// <summary>
    /// Text id of the alarm series and markers.
    /// </summary>
    internal static class Alarms
    {
        internal const string REFRIGERATING_VALUE = "REFRIGERATING_VALUE";
    }
}
