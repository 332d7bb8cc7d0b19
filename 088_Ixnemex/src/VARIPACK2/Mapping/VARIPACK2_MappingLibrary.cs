/*
 * Supplies register-backed helpers and value mappings for VARIPACK2 parameters, building on
 * MappingLibrary and its Register accessor. Attributes tag each method with the parameter names it
 * maps and the register items and properties it reads. Each mapping reads default, actual or user
 * values and returns a double. True and false come back as 1 and 0, and an unavailable status word
 * comes back as NaN. ParamInfo is the only state held here, and it alone decides whether the graph
 * parameters are visible.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using Ixnemex.Shared.TORDALIO;
using System.Text;
using Ixnemex.VARIPACK2.Mapping;

namespace Ixnemex.VARIPACK2.Mapping
{
    public class VARIPACK2_MappingLibrary : MappingLibrary
    {
        public VARIPACK2_MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        #region HelperMethods

        [MappingRegisterDependency("System.ComprSerial", ItemProperty.Minimum, ItemProperty.Maximum)]
        [MappingHelperMethod]
        public double IsCompressorSerialValid(double serial, bool isCustomCompressor = false)
        {
            // Custom compressors does not have to be a real serial number, and we therefore just need to validate the values within the register.
            if (isCustomCompressor)
            {
                // Both bounds are inclusive, and a NaN serial fails both comparisons, so it yields
                // 0.
                return serial >= Register.GetMinimum("System.ComprSerial") && serial <= Register.GetMaximum("System.ComprSerial")
                    ? 1
                    : 0;
            }

            // If serial is something like null or 'NOT FOUND' then we return.
            if (double.IsNaN(serial)) return 0;

            // Convert.ToUInt64 rounds to the nearest integer, so 123.6 is checked as 124, and it
            // throws OverflowException for negative or too-large values.
            return SerialNumber.IsValid(Convert.ToUInt64(serial)) ? 1 : 0;
        }

        [MappingRegisterDependency("P1.P1-10", ItemProperty.DefaultValue)]
        [MappingHelperMethod]
        protected bool CompressorHasMotorCodes()
        {
            // Only reports whether P1.P1-10 has a default value at all; the value itself is never
            // read.
            return Register.HasDefaultValue("P1.P1-10");
        }

        // Avoid using GetActualOrDefault here. We also need the case that we are in offline mode and thus don't have any actual values.
        [MappingRegisterDependency("System.ComprModel", ItemProperty.User, ItemProperty.Actual)]
        [MappingHelperMethod]
        protected bool IsCustomCompressor() => Register.GetUserOrActualAsString("System.ComprModel")?.Equals("Custom", StringComparison.OrdinalIgnoreCase) == true;

        #endregion HelperMethods

        #region Value mappings

        /// <summary>
        /// Set from outside; GraphValueVisible reads it for all thirteen graph parameters.
        /// </summary>
        public bool ParamInfo { get; set; }

        [ParameterMapping("DeviceRun", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("DriveStatus.00", ItemProperty.Actual)]
        public double MapParameter_DeviceRun_Value()
        {
            // Only an actual value of exactly 1 counts as running; NaN or any other value maps to
            // false.
            return BooleanDouble(Register.GetActual("DriveStatus.00") == 1);
        }

        protected double CoefficientCombine(double lsbCoefficient, double msbCoefficient)
        {
            // Each coefficient is cast to UInt16, dropping fractions, and the msb half fills the
            // upper 16 bits of a 32-bit int. GetBytes and ToSingle then reinterpret that int as an
            // IEEE 754 float, e.g. msb 0x3F80 with lsb 0 gives 0x3F800000, which is 1.0f.
            var valueToSingle = (UInt16)msbCoefficient << 16 | (UInt16)lsbCoefficient;
            return System.BitConverter.ToSingle(BitConverter.GetBytes(valueToSingle), 0);
        }
        
        [ParameterMapping("Graph-10", ItemProperty.Visible)]
        [ParameterMapping("Graph-09", ItemProperty.Visible)]
        [ParameterMapping("Graph-08", ItemProperty.Visible)]
        [ParameterMapping("Graph-13", ItemProperty.Visible)]
        [ParameterMapping("Graph-12", ItemProperty.Visible)]
        [ParameterMapping("Graph-11", ItemProperty.Visible)]
        [ParameterMapping("Graph-07", ItemProperty.Visible)]
        [ParameterMapping("Graph-03", ItemProperty.Visible)]
        [ParameterMapping("Graph-02", ItemProperty.Visible)]
        [ParameterMapping("Graph-01", ItemProperty.Visible)]
        [ParameterMapping("Graph-06", ItemProperty.Visible)]
        [ParameterMapping("Graph-05", ItemProperty.Visible)]
        [ParameterMapping("Graph-04", ItemProperty.Visible)]
        public double GraphValueVisible()
        {
            // '1' if ParamInfo is True
            // If False then return 0 => invisible
            return ParamInfo ? 1 : 0;
        }

        [MappingRegisterDependency("DriveInfo.Imax", ItemProperty.DefaultValue)]
        [MappingRegisterDependency("DriveInfo.Imin", ItemProperty.DefaultValue)]
        [ParameterMapping("P1.P1-08", ItemProperty.DefaultValue)]
        [MappingRegisterDependency("P1.P1-08", ItemProperty.DefaultValue)]
        public double MapParameter_MotorRatedCurrent_Value()
        {
            // Starts from the P1.P1-08 default and clamps it into the drive's Imin..Imax range,
            // but only when Imax has a default. Imax is applied first, so Imin wins if the two
            // overlap; with default 12, Imax 5 and Imin 8 the result is 8.
            double returnValue = Register.GetDefault("P1.P1-08");

            if (Register.HasDefaultValue("DriveInfo.Imax"))
            {
                double Imax = Register.GetDefault("DriveInfo.Imax");
                if (Imax < returnValue)
                    returnValue = Imax;

                double Imin = Register.GetDefault("DriveInfo.Imin");
                if (Imin > returnValue)
                    returnValue = Imin;
            }

            return returnValue;
        }

        [ParameterMapping("_INT_CompressorStatus", ItemProperty.Actual)]
        [MappingRegisterDependency("Modbus.StatusWord", ItemProperty.Value)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            // Bit 3: Warning
            // 0x0000 0000 = normal
            // 0x0000 0008 = Warning

            // Bit 11: Brake mode
            // 0x0000 0000 = normal
            // 0x0000 0800 = Brake mode

            // Warning: 3
            // Brake: 2
            // Anything else: 1

            double statusWord = Register.Get("Modbus.StatusWord");

            // An unavailable status word stays NaN instead of being cast to int and reported as
            // normal.
            if (double.IsNaN(statusWord)) return double.NaN;

            // Each mask keeps one bit and the shift moves it down to 0 or 1, e.g. 0x0808 sets both
            // bits.
            int bitWarning = ((int)statusWord & 0x0008) >> 3;
            int bitBrake = ((int)statusWord & 0x0800) >> 11;

            // Warning takes precedence over brake, so a word with both bits set returns 3.
            if (bitWarning == 1)
                return 3;
            else if (bitBrake == 1)
                return 2;
            else
                return 1;
        }

        #endregion Value mappings
    }
}
