namespace Ixnemex.VARIPACK2.Alarms
{
    /// <summary>
    /// Ids of the device parameters the alarm manager reads, by name (written for this build from
    /// the alarm manager's nameof uses: the name is the parameter id; the analog ones carry the
    /// set number 1..4 after the name).
    /// </summary>
    internal enum DeviceData
    {
        ActiveTrip,
        CriticalLP,
        ExternalStop,
        MotorProtection,
        SumTrips,
        InternalFault,
        LPOnStart,
        ThermalProtection,
        SensorImplausility,
        AnalogTemperature,
        AnalogPressure
    }
}
