/*
 * Runs the input-analysis step of a device update. It reads the existing firmware versions and
 * device information through the shared Context.DeviceUpdateInfo, lets that object decide whether
 * updating is blocked or unnecessary, and asks the user through Context.UserInteraction when a
 * message comes back. It then logs the firmware versions found, checks the existing configuration
 * and validates commissioning data, where user-entered values override those read from the device.
 * Each check runs only if the previous ones passed. Any failure ends with
 * Context.ChangeState(null), sometimes after setting Context.Result, while success moves on to
 * DetermineFirmwareUpdateState.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;

using Properties = Ixnemex.LFC.Properties;
using DeviceUpdating = Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

namespace DeviceUpdate
{
    /// <summary>
    /// Keeps no state of its own: everything it reads or writes goes through the Context handed to
    /// the base constructor.
    /// </summary>
    internal class AnalyzeDeviceState : UpdateStepBase
    {
        internal AnalyzeDeviceState(DeviceUpdateRunner context) : base(context)
        {
        }

        /// <summary>
        /// Used as the argument of the start message reported at the top of Execute.
        /// </summary>
        internal override string StepName => Properties.Resources.DeviceUpdateStateProgressAnalyzeInput;

        internal override void Execute()
        {
            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Process, ProgressSeverity.Info, string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString, StepName)));

            // On failure only an error is reported before ChangeState(null); Context.Result is not
            // set on this path.
            if (!Context.DeviceUpdateInfo.DetermineExistingFirmwareVersions())
            {
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, Properties.Resources.FailedToDetermineExistingFirmwareVerString));
                Context.ChangeState(null);

                return;
            }

            if (!Context.DeviceUpdateInfo.AnalyzeDeviceInfo())
            {
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, Properties.Resources.MissingOrInvalidDeviceInformationString));
                Context.ChangeState(null);

                return;
            }

            // Returning true means the update stops here, and preventUpdates picks between invalid
            // device data and firmware that is already current. userMessage and userChoices are
            // still used below when the call returns false.
            if (Context.DeviceUpdateInfo.CheckPreventUpdates(out bool preventUpdates, out string? userMessage, out DeviceUpdating.UserChoice userChoices))
            {
                if (!string.IsNullOrWhiteSpace(userMessage))
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, preventUpdates ? ProgressSeverity.Error : ProgressSeverity.Info, userMessage));
                    Context.UserInteraction.ShowUserMessage(userMessage);
                }

                // With preventUpdates false the run ends as FirmwareAlreadyUpToDate, reported at
                // Info severity rather than as an error.
                Context.Result = preventUpdates ? DeviceUpdating.DeviceUpdateResult.DeviceInformationInvalid : DeviceUpdating.DeviceUpdateResult.FirmwareAlreadyUpToDate;
                Context.ChangeState(null);

                return;
            }

            if (!string.IsNullOrWhiteSpace(userMessage))
            {
                // Defaults to Ok so that a message shown without choices lets the update continue.
                DeviceUpdating.UserChoice choice = DeviceUpdating.UserChoice.Ok;

                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Warning, userMessage));

                // Choices are offered only when userChoices is not None; otherwise the message is
                // just displayed.
                if (userChoices != DeviceUpdating.UserChoice.None)
                {
                    choice = Context.UserInteraction.GetUserChoice(userMessage, userChoices);

                }
                else
                {
                    Context.UserInteraction.ShowUserMessage(userMessage);
                }

                // UserChoice is tested as a flag set, so any answer containing Ok continues, even
                // combined with other flags. An answer without Ok cancels before anything was
                // changed.
                if (!choice.HasFlag(DeviceUpdating.UserChoice.Ok))
                {
                    Context.Result = DeviceUpdating.DeviceUpdateResult.CancelledByUserBeforeStart;
                    Context.ChangeState(null);

                    return;
                }
            }

            StringBuilder existingFirmwareVersions = new StringBuilder();

            // Versions whose major and minor are both 0 are left out of the log. For example, 0.0
            // is skipped but 0.1 and 2.0 are listed, each appended as a quoted key followed by its
            // version string.
            foreach (var entry in Context.DeviceUpdateInfo.ExistingFirmwareVersions.Where(x => x.Value.Major != 0 || x.Value.Minor != 0))
            {
                existingFirmwareVersions.Append(@" """ + entry.Key + @""": " + LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(entry.Value));
            }

            Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Info, string.Format(Properties.Resources.ExistingFirmwareVerFormatStr, existingFirmwareVersions)));

            if (!Context.DeviceUpdateInfo.CheckExistingDeviceConfigurationValidity())
            {
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, Properties.Resources.FailedToCheckExistingDeviceConfigString));
                Context.ChangeState(null);

                return;
            }

            // CheckCommissioningData reports its own errors, and it sets Context.Result itself
            // when the user declines confirmation.
            if (!CheckCommissioningData())
            {
                Context.ChangeState(null);

                return;
            }

            // Reached only when every earlier check passed.
            Context.ChangeState(new DetermineFirmwareUpdateState(Context));
        }

        /// <summary>
        /// Builds "existing" and "new" commissioning values and validates both sets, reporting
        /// every problem before failing. It then runs the extra checks for user-entered compressor,
        /// envelope and valve type. If anything differs, it logs the changes and requires user
        /// confirmation. Returns false on any failure, cancellation or exception.
        /// </summary>
        private bool CheckCommissioningData()
        {
            try
            {
                // Null or whitespace-only existing values become "", so a missing value is
                // non-null and later fails the blank check in CheckInfoEntryData.
                string existingDevTypeStr = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingDeviceTypeName) ? string.Empty : (Context.DeviceUpdateInfo.ExistingDeviceTypeName ?? string.Empty);
                string existingCompressorNameStr = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorName) ? string.Empty : (Context.DeviceUpdateInfo.ExistingCompressorName ?? string.Empty);
                string existingDevSnStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingDeviceSerialNumber) ? Context.DeviceUpdateInfo.ExistingDeviceSerialNumber! : string.Empty;
                string existingCompressorSnStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorSerialNumber) ? Context.DeviceUpdateInfo.ExistingCompressorSerialNumber! : string.Empty;
                // The valve name may stay null, and a null value skips validation entirely.
                string? existingValveNameStr = Context.DeviceUpdateInfo.GetColdPlateValveTypeName(Context.DeviceUpdateInfo.ExistingColdPlateValveType);
                string existingEnvelopeNameStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingEnvelopeName) ? Context.DeviceUpdateInfo.ExistingEnvelopeName! : string.Empty;
                string existingRefrigerantNameStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingRefrigerantName) ? Context.DeviceUpdateInfo.ExistingRefrigerantName! : string.Empty;
                // The new value is the user's entry if it is not blank, else the existing one. For
                // example, a user entry of " " with existing "X" gives "X".
                string newDevTypeStr = string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserDeviceTypeName) ? existingDevTypeStr : (Context.DeviceUpdateInfo.UserDeviceTypeName ?? string.Empty);
                string newCompressorNameStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorName) ? Context.DeviceUpdateInfo.UserCompressorName! : existingCompressorNameStr;
                string newDevSnStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserDeviceSerialNumber) ? Context.DeviceUpdateInfo.UserDeviceSerialNumber : existingDevSnStr;
                string newCompressorSnStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorSerialNumber) ? Context.DeviceUpdateInfo.UserCompressorSerialNumber : existingCompressorSnStr;
                string? newValveNameStr = Context.DeviceUpdateInfo.GetColdPlateValveTypeName(Context.DeviceUpdateInfo.UserColdPlateValveType) ?? existingValveNameStr;
                // The new envelope name has no fallback to the existing one and may be null.
                string? newEnvelopeNameStr = Context.DeviceUpdateInfo.NewEnvelopeName;
                string newRefrigerantNameStr = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserRefrigerantName) ? Context.DeviceUpdateInfo.UserRefrigerantName! : existingRefrigerantNameStr;
                bool invalid = false;
                // Materialized once because the same allowed list is used for both the new and the
                // existing valve check.
                string[] allowedValveTypeNames = Context.DeviceUpdateInfo.KnownColdPlateValveTypeNames.ToArray();

                // New values use Error severity. Each failure only sets invalid so that the
                // remaining checks still run and all problems are reported together.
                if (!CheckInfoEntryData(Properties.Resources.DeviceTypeNameEntryDescr, newDevTypeStr, Context.DeviceUpdateInfo.UserDeviceTypeNumber, Context.DeviceUpdateInfo.KnownDeviceTypeNames, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                // Serial numbers have no allowed list, so only a blank value fails.
                if (!CheckInfoEntryData(Properties.Resources.DeviceSerialNumberEntryDescr, newDevSnStr, newDevSnStr, null, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                // The new compressor name is checked only for blankness. The existing one is
                // checked against KnownCompressorTypeNames further down.
                if (!CheckInfoEntryData(Properties.Resources.CompressorTypeNameEntryDescr, newCompressorNameStr, Context.DeviceUpdateInfo.UserCompressorName, null, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.CompressorSerialNumberEntryDescr, newCompressorSnStr, newCompressorSnStr, null, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.ValveTypeNameEntryDescr, newValveNameStr, newValveNameStr, allowedValveTypeNames, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.EnvelopeNameEntryDescr, newEnvelopeNameStr, newEnvelopeNameStr, Context.DeviceUpdateInfo.KnownEnvelopeNames, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.RefrigerantNameEntryDescr, newRefrigerantNameStr, newRefrigerantNameStr, null, ProgressSeverity.Error))
                {
                    invalid = true;
                }

                // Existing values count as errors only when no usable new value replaces them. For
                // example, a blank existing device serial with user serial "123" gives newDevSnStr
                // "123", so it is reported as a warning and does not set invalid.
                if (!CheckInfoEntryData(Properties.Resources.DeviceTypeNameEntryDescr, existingDevTypeStr, Context.DeviceUpdateInfo.ExistingDeviceTypeNumber, Context.DeviceUpdateInfo.KnownDeviceTypeNames, string.IsNullOrEmpty(newDevTypeStr) ? ProgressSeverity.Error : ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.DeviceSerialNumberEntryDescr, existingDevSnStr, existingDevSnStr, null, string.IsNullOrEmpty(newDevSnStr) ? ProgressSeverity.Error : ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                // These remaining existing-value checks use Warning, so they report but never set
                // invalid.
                if (!CheckInfoEntryData(Properties.Resources.CompressorTypeNameEntryDescr, existingCompressorNameStr, existingCompressorNameStr, Context.DeviceUpdateInfo.KnownCompressorTypeNames, ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.CompressorSerialNumberEntryDescr, existingCompressorSnStr, existingCompressorSnStr, null, ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.ValveTypeNameEntryDescr, existingValveNameStr, existingValveNameStr, allowedValveTypeNames, ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.EnvelopeNameEntryDescr, existingEnvelopeNameStr, existingEnvelopeNameStr, Context.DeviceUpdateInfo.KnownEnvelopeNames, ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                if (!CheckInfoEntryData(Properties.Resources.RefrigerantNameEntryDescr, existingRefrigerantNameStr, existingRefrigerantNameStr, null, ProgressSeverity.Warning))
                {
                    invalid = true;
                }

                // Stops before the allowed-value checks and before any confirmation prompt.
                if (invalid)
                {
                    return false;
                }

                // The extra checks run only for values the user actually supplied. A false result
                // returns without a message from this method.
                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.UserCompressorName))
                {
                    if (!Context.DeviceUpdateInfo.CheckCompressorAllowed())
                    {
                        return false;
                    }
                }

                // Gated on UserEnvelopeName being non-empty.
                if (!string.IsNullOrEmpty(Context.DeviceUpdateInfo.UserEnvelopeName))
                {
                    if (!Context.DeviceUpdateInfo.CheckEnvelopeAllowed())
                    {
                        return false;
                    }
                }

                if (Context.DeviceUpdateInfo.UserColdPlateValveType != null)
                {
                    if (!Context.DeviceUpdateInfo.CheckColdPlateValveTypeAllowed())
                    {
                        return false;
                    }
                }

                // Any single difference triggers confirmation. For valve and envelope, null and ""
                // count as different values.
                if (!(newDevTypeStr == existingDevTypeStr &&
                      newCompressorNameStr == existingCompressorNameStr &&
                      newDevSnStr == existingDevSnStr &&
                      newCompressorSnStr == existingCompressorSnStr &&
                      newValveNameStr == existingValveNameStr &&
                      newEnvelopeNameStr == existingEnvelopeNameStr &&
                      newRefrigerantNameStr == existingRefrigerantNameStr))
                {
                    //new data -> user has to confirm that the actual commissioning data is up to date and correct
                    SetCommissioningInfo(newDevTypeStr, existingDevTypeStr, Properties.Resources.DeviceTypeNameEntryDescr);
                    // Each call logs only fields whose new value differs from the existing one, so
                    // unchanged fields produce no message.
                    SetCommissioningInfo(newCompressorNameStr, existingCompressorNameStr, Properties.Resources.CompressorTypeNameEntryDescr);
                    SetCommissioningInfo(newDevSnStr, existingDevSnStr, Properties.Resources.DeviceSerialNumberEntryDescr);
                    SetCommissioningInfo(newCompressorSnStr, existingCompressorSnStr, Properties.Resources.CompressorSerialNumberEntryDescr);
                    SetCommissioningInfo(newValveNameStr, existingValveNameStr, Properties.Resources.ValveTypeNameEntryDescr);
                    SetCommissioningInfo(newEnvelopeNameStr, existingEnvelopeNameStr, Properties.Resources.EnvelopeNameEntryDescr);
                    SetCommissioningInfo(newRefrigerantNameStr, existingRefrigerantNameStr, Properties.Resources.RefrigerantNameEntryDescr);

                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Info, Properties.Resources.AwaitingCommissioningConfirmationString));

                    // Valve names are shown with the ValvesString label, and a blank valve name is
                    // passed as null rather than as a labelled empty value.
                    if (!Context.UserInteraction.CheckCommissioningConfirmed(
                        newDevTypeStr,
                        existingDevTypeStr,
                        newDevSnStr,
                        existingDevSnStr,
                        newCompressorNameStr,
                        existingCompressorNameStr,
                        newCompressorSnStr,
                        existingCompressorSnStr,
                        string.IsNullOrWhiteSpace(newValveNameStr) ? null : $"{Properties.Resources.ValvesString}: {newValveNameStr}",
                        string.IsNullOrWhiteSpace(existingValveNameStr) ? null : $"{Properties.Resources.ValvesString}: {existingValveNameStr}",
                        newEnvelopeNameStr,
                        existingEnvelopeNameStr,
                        newRefrigerantNameStr,
                        existingRefrigerantNameStr))
                    {
                        // Declining confirmation is the one path here that sets Context.Result,
                        // marking the run as cancelled before start.
                        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Warning, Properties.Resources.CommissioningCancelledString));
                        Context.Result = DeviceUpdating.DeviceUpdateResult.CancelledByUserBeforeStart;

                        return false;
                    }
                    else
                    {
                        Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Info, Properties.Resources.CommissioningConfirmedString));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the comparison or the user interaction is reported with its
                // message and treated as failure; Context.Result is left unchanged.
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Unknown, ProgressSeverity.Error, ex.Message));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports how one commissioning field will change: set from nothing, changed, or cleared.
        /// Nothing is reported when both values are equal by ordinal string comparison.
        /// </summary>
        private void SetCommissioningInfo(string? commentToShow, string? currentInfo, string commentStr)
        {
            if (!string.Equals(commentToShow, currentInfo))
            {
                // Most fields passed in are normalized to non-null strings and can only reach the
                // "changing" branch. Only the nullable valve and envelope values can reach
                // "setting" or "clearing".
                if (currentInfo == null)
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Info, string.Format(Properties.Resources.SettingInfoToValueFormatStr, commentStr, commentToShow)));
                }
                else if (commentToShow != null)
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Info, string.Format(Properties.Resources.ChangingInfoToValueFormatStr, commentStr, currentInfo, commentToShow)));
                }
                else
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Info, string.Format(Properties.Resources.ClearingInfoFormatStr, commentStr, currentInfo)));
                }
            }
        }

        /// <summary>
        /// A non-null value fails if it is blank after trimming, or if an allowed list is given and
        /// does not contain the value exactly (case-sensitive). A null value always passes. For
        /// example, with allowed {"A","B"}, "a" fails. The message shows currentInfo, which may
        /// differ from the value that was checked.
        /// </summary>
        private bool CheckInfoEntryData(string commentStr, string? commentToShow, string? currentInfo, IEnumerable<string>? allowedValues, ProgressSeverity invalidSeverity)
        {
            if ((commentToShow != null) && ((commentToShow.Trim() == string.Empty) || (allowedValues != null && !allowedValues.Contains(commentToShow))))
            {
                Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, invalidSeverity, string.Format(Properties.Resources.InvalidInfoValueFormatStr, commentStr, currentInfo)));

                // Returns false only for Error severity, so a Warning is reported but the check
                // still passes.
                return (invalidSeverity != ProgressSeverity.Error);
            }

            return true;
        }

        /// <summary>
        /// Numeric variant: a null value passes, and there is no blank check, only membership in
        /// the allowed list when one is given.
        /// </summary>
        private bool CheckInfoEntryData(string commentStr, int? commentToShow, int? currentInfo, IEnumerable<int>? allowedValues, ProgressSeverity invalidSeverity)
        {
            if (commentToShow != null)
            {
                if ((allowedValues != null) && (!allowedValues.Contains(commentToShow.Value)))
                {
                    Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, invalidSeverity, string.Format(Properties.Resources.InvalidInfoValueFormatStr, commentStr, currentInfo)));

                    return (invalidSeverity != ProgressSeverity.Error);
                }
            }

            return true;
        }
    }
}
