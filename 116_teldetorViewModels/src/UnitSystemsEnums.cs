/*
 * Enums that the unit-systems screen uses for the overall system choice and for the custom
 * option's temperature and pressure pickers.
 */
namespace teldetor.ViewModels
{
    public class UnitSystemsEnums
    {
        public enum UnitSystemsEnum
        {
            SI,Imperial,Custom
        }

        public enum TemperatureUnits
        {
            Celsius,Fahrenheit
        }

        public enum PressureUnits
        {
            Bar,Psi
        }
    }
}
