/*
 * Decides whether a parameter may be written while the compressor runs. A fixed set of date, time
 * and mode ids is always allowed. For any other parameter, a dependent register marked
 * CompressorMustBeOff forbids the change.
 */
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping
{
    public static class ParameterManagerExtensions
    {
        public static bool IsParameterChangeAllowedWhileCompressorRunning(this ParameterManager @this, Parameter parameter)
        {
            // The cast picks the interface overload; without it the call would bind back to this
            // method and recurse.
            return IsParameterChangeAllowedWhileCompressorRunning((IParameterManager) @this, parameter);
        }

        public static bool IsParameterChangeAllowedWhileCompressorRunning(this IParameterManager @this, Parameter parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            var excludeParameterIdList = new[]
            {
                "_USER.DateAndTime.Date",
                "_USER.DateAndTime.Time",
                "Date",
                "Time",
                "_USER.Date",
                "_USER.Time",
                "_USER.Control.PM_Mode"
            };
            if (excludeParameterIdList.Contains(parameter.Id))
            {
                return true;
            }

            var regs = @this.GetRegistersWithUserValueDependingOnParameter(parameter);
            // A missing register list means no known restriction, so the change is allowed.
            if (regs == null)
            {
                return true;
            }

            return !regs.Any(reg => reg.WriteCondition == WriteConditionType.CompressorMustBeOff);
        }
    }
}
