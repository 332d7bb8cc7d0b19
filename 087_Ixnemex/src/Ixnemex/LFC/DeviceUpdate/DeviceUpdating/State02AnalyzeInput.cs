/*
 * Checks the collected device data and decides whether the update may go on. It derives the
 * existing firmware versions, validates device information, honours any rule that prevents updates
 * and checks the existing configuration. It then reconciles user-entered device and compressor
 * details with the values read from the device. Each failed check passes null to SetState, and in
 * this state only the prevent-updates and commissioning-cancel paths set Context.Result. When
 * every check passes, control moves to State03DetermineFirmwareUpdate.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal class State02AnalyzeInput : State
    {
        internal override string StateProgressText => Properties.Resources.DeviceUpdateStateProgressAnalyzeInput;

        internal State02AnalyzeInput(StateContext context) : base(context) { }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateState, ProgressSeverity.Info, string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (!Context.DeviceUpdateInfo.DetermineExistingFirmwareVersions())
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.FailedToDetermineExistingFirmwareVerString));
                Context.SetState(null);
                return;
            }

            if (!Context.DeviceUpdateInfo.AnalyzeDeviceInfo())
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.MissingOrInvalidDeviceInformationString));
                Context.SetState(null);
                return;
            }

            // A true return means updates are blocked: isError chooses Failed over NotApplicable,
            // and the message is logged and shown to the user only when it is not blank.
            if (Context.DeviceUpdateInfo.CheckPreventUpdates(out var isError, out var message))
            {
                if(!string.IsNullOrWhiteSpace(message))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, isError ? ProgressSeverity.Error : ProgressSeverity.Info, message));
                    Context.UserInteraction.ShowUserMessage(message);
                }
                Context.Result = isError ? DeviceUpdateResult.Failed : DeviceUpdateResult.NotApplicable;
                Context.SetState(null);
                return;
            }

            var verText = new StringBuilder();
            // Modules whose version is 0.0 are left out of the log; for example 0.0 is skipped
            // while 0.3 or 1.0 is listed, each as a space, the key, a colon and the formatted
            // version.
            foreach (var fw in Context.DeviceUpdateInfo.ExistingFirmwareVersions.Where(fw => fw.Value.Major != 0 || fw.Value.Minor != 0))
                verText.Append(" " + fw.Key + ":" + LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(fw.Value));

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, string.Format(Properties.Resources.ExistingFirmwareVerFormatStr, verText)));

            if (!Context.DeviceUpdateInfo.CheckExistingDeviceConfigurationValidity())
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.FailedToCheckExistingDeviceConfigString));
                Context.SetState(null);
                return;
            }

            // If device or compressor information has not been set by the user: Fill it in with existing values.
            // Else, store the user set values and check for possible differences.
            if (!HandleDeviceAndCompressorInfo())
            {
                Context.SetState(null);
                return;
            }

            Context.SetState(new State03DetermineFirmwareUpdate(Context));
        }

        /// <summary>
        /// Returns false in four cases: a user or existing value fails an Error-level check, a
        /// user-chosen compressor, envelope or valve type is not allowed, the user declines the
        /// changes, or an exception occurs. True means the values agree or the user confirmed the
        /// differences.
        /// </summary>
        private bool HandleDeviceAndCompressorInfo()
        {
            try
            {
                // Each existing string except the valve type name is normalised so that an empty
                // or whitespace-only value becomes null, which the validators treat as not
                // provided.
                var existingDeviceType = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingDeviceTypeName) ? null : Context.DeviceUpdateInfo.ExistingDeviceTypeName ?? string.Empty;
                var existingCompressorName = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorName) ? null : Context.DeviceUpdateInfo.ExistingCompressorName ?? string.Empty;
                var existingVariantNumber = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorVariantNumber) ? null : Context.DeviceUpdateInfo.ExistingCompressorVariantNumber ?? string.Empty;
                var existingDeviceSN = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingDeviceSerialNumber) ? null : Context.DeviceUpdateInfo.ExistingDeviceSerialNumber;
                var existingCompressorSN = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorSerialNumber) ? null : Context.DeviceUpdateInfo.ExistingCompressorSerialNumber;
                var existingValveTypeValue = Context.DeviceUpdateInfo.GetColdPlateValveTypeName(Context.DeviceUpdateInfo.ExistingColdPlateValveType);
                var existingEnvelopeName = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingEnvelopeName) ? null : Context.DeviceUpdateInfo.ExistingEnvelopeName;
                var existingRefrigerantName = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingRefrigerantName) ? null : Context.DeviceUpdateInfo.ExistingRefrigerantName;

                // A blank user value falls back to the existing one, so a field the user left
                // empty compares equal to the device value later and causes no change. The
                // envelope is taken from NewEnvelopeName as it is, and the valve type falls back
                // only when its name is null.
                var userDeviceType = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserDeviceTypeName) ? existingDeviceType : Context.DeviceUpdateInfo.UserDeviceTypeName ?? string.Empty;
                var userCompressorName = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorName) ? existingCompressorName : Context.DeviceUpdateInfo.UserCompressorName;
                var userVariantNumber = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorVariantNumber) ? existingVariantNumber : Context.DeviceUpdateInfo.UserCompressorVariantNumber;
                var userDeviceSN = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserDeviceSerialNumber) ? existingDeviceSN : Context.DeviceUpdateInfo.UserDeviceSerialNumber;
                var userCompressorSN = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorSerialNumber) ? existingCompressorSN : Context.DeviceUpdateInfo.UserCompressorSerialNumber;
                var userValveTypeValue = Context.DeviceUpdateInfo.GetColdPlateValveTypeName(Context.DeviceUpdateInfo.UserColdPlateValveType) ?? existingValveTypeValue;
                var userEnvelopeName = Context.DeviceUpdateInfo.NewEnvelopeName;
                var userRefrigerantName = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserRefrigerantName) ? existingRefrigerantName : Context.DeviceUpdateInfo.UserRefrigerantName;

                // ValidateDeviceOrCompressorInfo returns false only for Error-severity failures,
                // so these counters count only Error-level failures; Warning-level findings are
                // logged and then ignored.
                var userInfoInvalidCount = 0;
                var knownValveTypeValues = Context.DeviceUpdateInfo.KnownColdPlateValveTypeNames.ToArray();
                // Every user value is checked at Error severity; the compressor type, the serials
                // and the refrigerant are only tested for being blank, since no list of valid
                // values is passed for them.
                if (!ValidateDeviceOrCompressorInfo("device type", userDeviceType, Context.DeviceUpdateInfo.UserDeviceTypeNumber, Context.DeviceUpdateInfo.KnownDeviceTypeNames, ProgressSeverity.Error))
                    userInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("device serial", userDeviceSN, userDeviceSN, null, ProgressSeverity.Error))
                    userInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("compressor type", userCompressorName, Context.DeviceUpdateInfo.UserCompressorName, null, ProgressSeverity.Error))
                    userInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("compressor serial", userCompressorSN, userCompressorSN, null, ProgressSeverity.Error))
                    userInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("cold plate valve type", userValveTypeValue, userValveTypeValue, knownValveTypeValues, ProgressSeverity.Error))
                    userInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("envelope", userEnvelopeName, userEnvelopeName, Context.DeviceUpdateInfo.KnownEnvelopeNames, ProgressSeverity.Error))
                    userInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("refrigerant", userRefrigerantName, userRefrigerantName, null, ProgressSeverity.Error))
                    userInfoInvalidCount++;

                var existingInfoInvalidCount = 0;
                // For the existing device type and serial, the severity is Error only when the
                // matching user value is empty and Warning otherwise; every other existing value
                // reports at Warning.
                if (!ValidateDeviceOrCompressorInfo("device type", existingDeviceType, Context.DeviceUpdateInfo.ExistingDeviceTypeNumber, Context.DeviceUpdateInfo.KnownDeviceTypeNames, (string.IsNullOrEmpty(userDeviceType) ? ProgressSeverity.Error : ProgressSeverity.Warning)))
                    existingInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("device serial", existingDeviceSN, existingDeviceSN, null, (string.IsNullOrEmpty(userDeviceSN) ? ProgressSeverity.Error : ProgressSeverity.Warning)))
                    existingInfoInvalidCount++;
                // Example: an existing compressor name missing from KnownCompressorTypeNames is
                // logged as a warning, the check returns true and existingInfoInvalidCount stays
                // 0.
                if (!ValidateDeviceOrCompressorInfo("compressor type", existingCompressorName, existingCompressorName, Context.DeviceUpdateInfo.KnownCompressorTypeNames, ProgressSeverity.Warning))
                    existingInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("compressor serial", existingCompressorSN, existingCompressorSN, null, ProgressSeverity.Warning))
                    existingInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("cold plate valve type", existingValveTypeValue, existingValveTypeValue, knownValveTypeValues, ProgressSeverity.Warning))
                    existingInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("envelope", existingEnvelopeName, existingEnvelopeName, Context.DeviceUpdateInfo.KnownEnvelopeNames, ProgressSeverity.Warning))
                    existingInfoInvalidCount++;
                if (!ValidateDeviceOrCompressorInfo("refrigerant", existingRefrigerantName, existingRefrigerantName, null, ProgressSeverity.Warning))
                    existingInfoInvalidCount++;

                // A single Error-level failure on either side is enough to stop, but only after
                // all fields have been checked and reported.
                if (userInfoInvalidCount > 0 || existingInfoInvalidCount > 0)
                    return false;

                // The allowance checks run only for fields the user supplied: a non-empty user
                // compressor name, a non-empty user envelope name, or a user valve type that has a
                // value.
                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.UserCompressorName) && !Context.DeviceUpdateInfo.CheckCompressorAllowed())
                    return false;

                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.UserEnvelopeName) && !Context.DeviceUpdateInfo.CheckEnvelopeAllowed())
                    return false;

                if (Context.DeviceUpdateInfo.UserColdPlateValveType.HasValue && !Context.DeviceUpdateInfo.CheckColdPlateValveTypeAllowed())
                    return false;

                // A difference in any of the seven fields between the resolved user value and the
                // existing value triggers per-field change reports and a commissioning
                // confirmation; when all of them match, nothing is asked and the method returns
                // true.
                if (userDeviceType != existingDeviceType ||
                    userCompressorName != existingCompressorName ||
                    userDeviceSN != existingDeviceSN ||
                    userCompressorSN != existingCompressorSN ||
                    userValveTypeValue != existingValveTypeValue ||
                    userEnvelopeName != existingEnvelopeName ||
                    userRefrigerantName != existingRefrigerantName)
                {
                    ReportDeviceOrCompressorSetProgress(userDeviceType, existingDeviceType, "device type");
                    ReportDeviceOrCompressorSetProgress(userCompressorName, existingCompressorName, "compressor type");
                    ReportDeviceOrCompressorSetProgress(userDeviceSN, existingDeviceSN, "device serial");
                    ReportDeviceOrCompressorSetProgress(userCompressorSN, existingCompressorSN, "compressor serial");
                    ReportDeviceOrCompressorSetProgress(userValveTypeValue, existingValveTypeValue, "cold plate valve type");
                    ReportDeviceOrCompressorSetProgress(userEnvelopeName, existingEnvelopeName, "envelope");
                    ReportDeviceOrCompressorSetProgress(userRefrigerantName, existingRefrigerantName, "refrigerant");

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, Properties.Resources.AwaitingCommissioningConfirmationString));

                    // Valve type names are passed with the ValvesString prefix, or as null when
                    // blank; every other value is passed as resolved above.
                    if (Context.UserInteraction.CheckCommissioningConfirmed(
                            userDeviceType,
                            existingDeviceType,
                            userDeviceSN,
                            existingDeviceSN,
                            userCompressorName,
                            existingCompressorName,
                            userCompressorSN,
                            existingCompressorSN,
                            (string.IsNullOrWhiteSpace(userValveTypeValue) ? null : $"{Properties.Resources.ValvesString}: {userValveTypeValue}"),
                            (string.IsNullOrWhiteSpace(existingValveTypeValue) ? null : $"{Properties.Resources.ValvesString}: {existingValveTypeValue}"),
                            userEnvelopeName,
                            existingEnvelopeName,
                            userRefrigerantName,
                            existingRefrigerantName))
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, Properties.Resources.CommissioningConfirmedString));
                    }
                    else
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Warning, Properties.Resources.CommissioningCancelledString));
                        // Declining sets the result to Cancelled, and OnEnter then follows with
                        // SetState(null).
                        Context.Result = DeviceUpdateResult.Cancelled;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation or confirmation is reported at Error severity
                // and ends the state without setting Context.Result.
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateDetail, ProgressSeverity.Error, ex.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports one field change in one of three forms: setting when the device had no value,
        /// changing when both values exist, and clearing when the new value is null; equal values
        /// report nothing. Example: existing null and new value X gives a setting message.
        /// </summary>
        private void ReportDeviceOrCompressorSetProgress(string newValue, string existingValue, string infoText)
        {
            if (newValue != existingValue)
                if (existingValue == null)
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, string.Format(Properties.Resources.SettingInfoToValueFormatStr, infoText,newValue)));
                else if(newValue != null)
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, string.Format(Properties.Resources.ChangingInfoToValueFormatStr, infoText,existingValue,newValue)));
                else
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, string.Format(Properties.Resources.ClearingInfoFormatStr, infoText,existingValue)));
        }

        /// <summary>
        /// infoValue is the value checked and infoValueAlt is the value the message shows, so the
        /// device type checks display the type number passed in that place. A null value always
        /// passes. An empty or whitespace value, or one missing from validValues when a list is
        /// given, is reported at severityIfInvalid, and false is returned only when that severity
        /// is Error.
        /// </summary>
        private bool ValidateDeviceOrCompressorInfo(string infoText, string infoValue, string infoValueAlt, IEnumerable<string> validValues, ProgressSeverity severityIfInvalid)
        {
            if (infoValue != null)
            {
                if (infoValue.Trim() == string.Empty || (validValues != null && !validValues.Contains(infoValue)))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, severityIfInvalid, string.Format(Properties.Resources.InvalidInfoValueFormatStr, infoText,infoValueAlt)));
                    return severityIfInvalid != ProgressSeverity.Error;
                }
            }

            return true;
        }

        /// <summary>
        /// Integer variant: a null value or a null validValues always passes, and there is no blank
        /// check. A value outside the list is reported with infoValueAlt and returns false only at
        /// Error severity.
        /// </summary>
        private bool ValidateDeviceOrCompressorInfo(string infoText, int? infoValue, int? infoValueAlt, IEnumerable<int> validValues, ProgressSeverity severityIfInvalid)
        {
            if ((infoValue != null) && (validValues != null && !validValues.Contains(infoValue.Value)))
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, severityIfInvalid, string.Format(Properties.Resources.InvalidInfoValueFormatStr, infoText,infoValueAlt.Value)));
                return severityIfInvalid != ProgressSeverity.Error;
            }

            return true;
        }
    }
}
