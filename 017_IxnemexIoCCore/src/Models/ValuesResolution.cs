/*
 * Names value resolutions, from raw through monthly, with fixed integer codes.
 */
namespace Ixnemex.IoC.Core.Models
{
    public enum ValuesResolution
    {
        RAW = 0,
        MINUTE_1 = 1,
        MINUTE_15 = 2,
        /// <summary>
        /// Evaluates to 60, so DAY and MONTH follow at 61 and 62.
        /// </summary>
        HOUR = 12 * 5,
        DAY = 61,
        MONTH = 62,
    }
}
