using Ixnemex.Common;
using Ixnemex.Core.Models;
using System;
using System.Linq;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Contains static extention methods for classes within the <see cref="Ixnemex.Mapping.Mapping"/> namespace.</summary>
    public static class ParameterManagerExtensions
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ParameterManager"/> with the .</summary>
        ///
        /// <param name="mappingConfig">    Configuration for the mapping.</param>
        /// <param name="views">            The views to process. If <c>null</c>, then
        ///  no views will be processed.</param>
        /// <param name="parameters">       The parameters to process. If <c>null</c>,
        ///  then no parameters will be processed.</param>
        /// <param name="registers">        The registers to process. If <c>null</c>, then
        ///  no registers will be processed.</param>
        /// <param name="localizer">        Object used for localizing views and parameters.
        ///  If <c>null</c>, then any language is not considered.</param>
        /// <param name="languageIdProvider">       Provides a  delegate for the current language id to and use for localization of views and
        ///  parameters. If <c>null</c>, then any language is not considered.</param>
        /// <param name="userLevel">       The user level to consider. If lower then an item is registered as readonly.</param>
        /// <param name="error">            An optional model for handling the error.</param>
        /// <param name="registerAccessQuery">   An optional object for querying accesibility of registers in the device.</param>
        ///
        /// <returns>   A new instance of <see cref="ParameterManager"/>.</returns>
        public static ParameterManager Create(MappingConfig mappingConfig, View[] views, Parameter[] parameters, Register[] registers, Localizer localizer, Func<string> languageIdProvider, int userLevel, IError error, MappingHandler.IDeviceRegisterAccessQuery registerAccessQuery)
        {            
            // Every argument is passed through unchanged and in the same order, so the null
            // handling described for views, parameters, registers, localizer and
            // languageIdProvider is whatever ParameterManager does with them; this method adds no
            // checks or defaults of its own.
            return new ParameterManager(mappingConfig, views, parameters, registers, localizer, languageIdProvider, userLevel, error, registerAccessQuery);
        }

        /// <summary>
        /// Casting to the interface picks the IParameterManager overload instead of calling this
        /// overload again.
        /// </summary>
        public static bool IsParameterChangeAllowedWhileCompressorRunning(this ParameterManager @this, Parameter parameter)
        {
            return IsParameterChangeAllowedWhileCompressorRunning((IParameterManager) @this, parameter);
        }

        public static bool IsParameterChangeAllowedWhileCompressorRunning(this IParameterManager @this, Parameter parameter)
        {
            // No parameter means no change is allowed.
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
            // These date, time and mode ids are always allowed, whatever registers depend on them.
            if (excludeParameterIdList.Contains(parameter.Id))
            {
                return true;
            }

            var regs = @this.GetRegistersWithUserValueDependingOnParameter(parameter);
            // With no dependent registers there is nothing that could require the compressor off.
            if (regs == null)
            {
                return true;
            }

            // One dependent register that needs the compressor off blocks the change.
            return !regs.Any(reg => reg.WriteCondition == WriteConditionType.CompressorMustBeOff);
        }
    }
}
