/*
 * Picks the calibration warning title and text for desktop and mobile screens from a calibration
 * data status, and decides whether that status should be checked at all. Both message methods map
 * only SerialNewer and SerialOlderOrNotFound to a title read by index from the resource string
 * table and a body from the core resources. The check decision looks at one numeric parameter and
 * defers to the base class rule when that parameter is absent or not numeric.
 */
using Ixnemex.Core.Models.CalibrationData;
using System.Collections.Generic;

namespace Ixnemex.CM_SW_01
{
    internal class CalibrationStatusMessages : CalibrationDataConsumer
    {
        public CalibrationStatusMessages(ICalibrationDataProvider provider)
            : base(provider)
        {
        }

        public override (string title, string message) GetDesktopMessage(CalibrationDataStatus status)
        {
            if (status != CalibrationDataStatus.SerialNewer)
            {
                if (status == CalibrationDataStatus.SerialOlderOrNotFound)
                {
                    return (ResourceStringTable.ReadString(94), Ixnemex.Core.Properties.Resources.MissingSliderCalibrationDataDesktopText);
                }
            }
            else
            {
                return (ResourceStringTable.ReadString(1), Ixnemex.Core.Properties.Resources.MissingSliderCalibrationIfOlderDataDesktopText);
            }
            // Reached for every status other than the two handled ones, so callers get empty
            // strings rather than null.
            return (string.Empty, string.Empty);
        }

        public override (string title, string message) GetMobileMessage(CalibrationDataStatus status)
        {
            if (status != CalibrationDataStatus.SerialNewer)
            {
                if (status == CalibrationDataStatus.SerialOlderOrNotFound)
                {
                    return (ResourceStringTable.ReadString(264), Ixnemex.Core.Properties.Resources.MissingSliderCalibrationDataMobileText);
                }
            }
            else
            {
                return (ResourceStringTable.ReadString(173), Ixnemex.Core.Properties.Resources.MissingSliderCalibrationIfOlderDataMobileText);
            }
            // Same empty-pair fallback as the desktop variant for any other status.
            return (string.Empty, string.Empty);
        }

        /// <summary>
        /// Returns true when the parameter's default value is exactly 1. Otherwise it returns
        /// whether its user value is exactly 1, so a default of 0 with a null user value gives
        /// false without consulting the base rule.
        /// </summary>
        public override bool ShouldCheckCalibrationDataStatus(IDictionary<string, Ixnemex.Core.Models.Parameter> parameters)
        {
            if (parameters.ContainsKey(ResourceStringTable.ReadString(341)))
            {
                Ixnemex.Core.Models.ParameterNumeric parameterNumeric = ParameterNumericAsCaster.AsParameterNumeric(parameters[ResourceStringTable.ReadString(341)]);
                if (parameterNumeric != null)
                {
                    double? defaultValue = parameterNumeric.DefaultValue;
                    double num = 1d;
                    // The null test keeps a missing value from counting as a match, since
                    // GetValueOrDefault turns null into 0.
                    if (!((defaultValue.GetValueOrDefault() == num) & (defaultValue != null)))
                    {
                        defaultValue = parameterNumeric.UserValue;
                        num = 1d;
                        return (defaultValue.GetValueOrDefault() == num) & (defaultValue != null);
                    }
                    return true;
                }
            }
            // Used only when the key is missing or the cast to a numeric parameter yields null.
            return base.ShouldCheckCalibrationDataStatus(parameters);
        }
    }
}
