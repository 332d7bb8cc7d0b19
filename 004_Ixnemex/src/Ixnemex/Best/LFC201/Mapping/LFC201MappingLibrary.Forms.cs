using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.LFC201.Mapping
{
    /// <summary>
    /// The packed date and time forms the LFC201 registers use (written from their callers): the date as
    /// year &lt;&lt; 9 | month &lt;&lt; 5 | day (two-digit year), the time as hours &lt;&lt; 27 | minutes &lt;&lt; 21 | seconds &lt;&lt; 15,
    /// the LeProt FORM_DATE_DDMMYY and FORM_TIME_HHMMSS layouts; the parameter side holds ticks.
    /// </summary>
    public partial class LFC201MappingLibrary
    {
        [MappingHelperMethod]
        double MapParameterFrom_FORM_DDMMYY(double registerValue)
        {
            return ValueFormConverter.DecodeRegister(registerValue, "DateTime_mdhms_1") ?? double.NaN;
        }

        [MappingHelperMethod]
        double MapParameterFrom_FORM_HHMMSS(double registerValue)
        {
            return ValueFormConverter.DecodeRegister(registerValue, "DateTime_hms_1") ?? double.NaN;
        }

        [MappingHelperMethod]
        double MapRegisterTo_FORM_DDMMYY(double parameterValue)
        {
            return ValueFormConverter.EncodeRegister(parameterValue, "DateTime_mdhms_1") ?? double.NaN;
        }

        [MappingHelperMethod]
        double MapRegisterTo_FORM_HHMMSS(double parameterValue)
        {
            return ValueFormConverter.EncodeRegister(parameterValue, "DateTime_hms_1") ?? double.NaN;
        }
    }

    /// <summary>
    /// The value helper the envelope mappings call as this.Value(decimals, value) (written from its callers).
    /// </summary>
    internal static class MappingLibraryValueExtensions
    {
        /// <summary>
        /// The value with the given number of decimals; NaN (no value) stays NaN.
        /// </summary>
        internal static double Value(this MappingLibrary library, int decimals, double value)
        {
            return double.IsNaN(value) ? value : System.Math.Round(value, decimals);
        }
    }
}
