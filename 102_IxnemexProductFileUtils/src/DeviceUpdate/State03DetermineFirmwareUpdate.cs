/*
 * Works out which firmware versions the update will apply and gets the user's approval before the
 * flow goes on. OnEnter has DeviceUpdateInfo fill NewFirmwareVersions and reports the full list.
 * It then passes the main module's existing and new versions to the user-interaction prompt.
 * Acceptance moves to State04DownloadExistingConfigFiles, while a rejection or a failed version
 * lookup sets a null state.
 */
using System.Text;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    /// <summary>Specifies the state that determines the firmware needed to update the device and request user approval to proceed.</summary>
    internal class State03DetermineFirmwareUpdate : State
    {
        internal override string StateProgressText => Resources.DeviceUpdateStateProgressDetermineFirmwareUpdate;

        internal State03DetermineFirmwareUpdate(StateContext context)
            : base(context)
        {
        }

        internal override void OnEnter()
        {
            if (Context.DeviceUpdateInfo.SkipFirmwareUpdate)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Minor, $"{StateProgressText} ... Skipped by user."));

                // The versions are still determined when the firmware step is skipped, because
                // later states read NewFirmwareVersions; State07GenerateDeviceFiles, for example,
                // takes the main module's version from it to find the data definitions file. The
                // return value is ignored here.
                Context.DeviceUpdateInfo.DetermineNewFirmwareVersions();

                Context.SetState(new State04DownloadExistingConfigFiles(Context));
                return;
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));
            if (Context.DeviceUpdateInfo.DetermineNewFirmwareVersions())
            {
                StringBuilder @new = new StringBuilder();
                foreach (var newFirmwareVersion in Context.DeviceUpdateInfo.NewFirmwareVersions)
                {
                    // Each entry adds a leading space and then key:value, so two modules give "
                    // K1:V1 K2:V2", which the format string then embeds.
                    @new.Append(string.Format(" {0}:{1}", newFirmwareVersion.Key, newFirmwareVersion.Value));
                }
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, string.Format(Resources.FirmwareVersionsToBeAppliedFormatStr, @new)));
                // Only the main module's versions feed the prompt. If the key is missing,
                // TryGetValue leaves the variable at its default, and that value is passed on as
                // is.
                Context.DeviceUpdateInfo.ExistingFirmwareVersions.TryGetValue(Context.DeviceUpdateInfo.MainModuleName, out var existing);
                Context.DeviceUpdateInfo.NewFirmwareVersions.TryGetValue(Context.DeviceUpdateInfo.MainModuleName, out var actual);
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.AwaitingFirmwareVersionsAcceptanceString));
                // The last argument is true only when the main module's new version equals
                // WantedFirmwareVersion. The prompt's answer alone decides between going on and
                // stopping.
                if (Context.UserInteraction.CheckNewFirmwareUserAccepted(Context.DeviceUpdateInfo.GetFirmwareUserInfo(actual), Context.DeviceUpdateInfo.GetIntermediateFirmwareUserInfo(existing, actual), Context.DeviceUpdateInfo.GetFirmwareUserInfo(existing), Context.DeviceUpdateInfo.IsFirmwareDowngrade(), actual == Context.DeviceUpdateInfo.WantedFirmwareVersion))
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.FirmwareVerAcceptedString));
                }
                else
                {
                    // A rejection is reported at Error severity rather than Critical, and this
                    // path ends with a null state.
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Error, Resources.FirmwareVerRejectedString));

                    Context.SetState(null);
                    return;
                }
                Context.SetState(new State04DownloadExistingConfigFiles(Context));
                return;
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedToDetermineFirmwareVerToApplyString));

            Context.SetState(null);
        }
    }
}
