/*
 * Holds the minimum and maximum pressure and temperature for a refrigerant as doubles. Unlike the
 * other refrigerant types, its values can be changed after construction through the setters.
 */
namespace Ixnemex.Data.Refrigerant
{
    public class RefrigerantLimits
    {
        private double minPressure;
        private double maxPressure;
        private double minTemperature;
        private double maxTemperature;

        /// <summary>
        /// Values are stored exactly as given, and nothing checks that a minimum is below its
        /// maximum.
        /// </summary>
        public RefrigerantLimits(double minPressure, double maxPressure, double minTemperature, double maxTemperature)
        {
            MinPressure = minPressure;
            MaxPressure = maxPressure;
            MinTemperature = minTemperature;
            MaxTemperature = maxTemperature;
        }

        /// <summary>
        /// Because the setters are public, a change made through one reference is seen by every
        /// RefrigerantInfo holding this object.
        /// </summary>
        public double MinPressure { get => this.minPressure; set => this.minPressure = value; }

        public double MaxPressure { get => this.maxPressure; set => this.maxPressure = value; }

        public double MinTemperature { get => this.minTemperature; set => this.minTemperature = value; }

        public double MaxTemperature { get => this.maxTemperature; set => this.maxTemperature = value; }
    }
}
