/*
 * Unit kinds with values fixed through Percentage = 7; later members count on, so Percent is 8 and
 * Steps 15.
 */
namespace Ixnemex.Graph.Model
{
    public enum UnitType
    {
        None = 0,
        Temperature = 1,
        Pressure = 2,
        Voltage = 3,
        Current = 4,
        PowerKW = 5,
        ResistanceOhms = 6,
        Percentage = 7,
        Percent,
        RPM,
        TemperatureDiff,
        Bar,
        Pct,
        ValveSteps,
        Power,
        Steps,
    }
}
