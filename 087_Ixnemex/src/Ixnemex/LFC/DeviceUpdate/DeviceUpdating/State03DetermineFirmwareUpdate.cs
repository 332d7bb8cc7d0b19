/*
 * Works out which firmware versions to install and gets the user's agreement to them. If
 * SkipFirmwareUpdate is set, new versions are determined once and the flag is read again; only
 * when it is still set does the state log a skip and go straight to
 * State04DownloadExistingConfigFiles. Otherwise the proposed main-module version and the possible
 * install versions are offered to the user, who may accept them, pick another version or reject.
 * Acceptance or a successful recomputation leads to State04DownloadExistingConfigFiles, rejection
 * sets Result to Cancelled, and a failed determination passes null to SetState.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using System.Linq;
using System.Text;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal class State03DetermineFirmwareUpdate : State
    {
        internal override string StateProgressText => Properties.Resources.DeviceUpdateStateProgressDetermineFirmwareUpdate;

        internal State03DetermineFirmwareUpdate(StateContext context) : base(context) { }

        internal override void OnEnter()
        {
            // The flag is checked again after DetermineNewFirmwareVersions; if it is no longer
            // set, the normal path below runs and calls that method a second time.
            if(Context.DeviceUpdateInfo.SkipFirmwareUpdate)
            {
                Context.DeviceUpdateInfo.DetermineNewFirmwareVersions();

                if (Context.DeviceUpdateInfo.SkipFirmwareUpdate)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateState, ProgressSeverity.Debug, $"{StateProgressText} ... Skipped."));
                    Context.SetState(new State04DownloadExistingConfigFiles(Context));
                    return;
                }
            }

            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateState, ProgressSeverity.Info, string.Format(Properties.Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (Context.DeviceUpdateInfo.DetermineNewFirmwareVersions())
            {
                // TryGetValue leaves the out value at its default when the main module has no
                // entry, and that default is what gets passed to GetFirmwareUserInfo.
                Context.DeviceUpdateInfo.ExistingFirmwareVersions.TryGetValue(Context.DeviceUpdateInfo.MainModuleName, out var verMainModuleExisting);
                Context.DeviceUpdateInfo.NewFirmwareVersions.TryGetValue(Context.DeviceUpdateInfo.MainModuleName, out var verMainModuleNew);

                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, Properties.Resources.AwaitingFirmwareVersionsAcceptanceString));

                FirmwareInfo[] minUserInfoItems = Context.DeviceUpdateInfo.PossibleFirmwareVersionsForInstall.Select(ver => Context.DeviceUpdateInfo.GetFirmwareUserInfo(ver)).ToArray();

                var userInfo = Context.UserInteraction.GetNewFirmwareUserAcceptance(
                    Context.DeviceUpdateInfo.GetFirmwareUserInfo(verMainModuleNew),
                    minUserInfoItems,
                    Context.DeviceUpdateInfo.GetFirmwareUserInfo(verMainModuleExisting));

                // A null answer is treated as rejection of the proposal.
                if (userInfo != null)
                {
                    // The choice is compared as text with the proposed version's ToString(); any
                    // other string is taken as a different version the user selected.
                    if (userInfo.MainModuleVersion == verMainModuleNew.ToString())
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, Properties.Resources.FirmwareVerAcceptedString));
                        ReportFirmwareVersionsToApply();
                    }
                    else
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, string.Format(Properties.Resources.UserSelectedFirmwareVerSelectedFormatStr, userInfo.MainModuleVersion)));
                        // The selected string becomes WantedFirmwareVersion and
                        // NewFirmwareVersions is emptied, so the next DetermineNewFirmwareVersions
                        // call starts from an empty collection; if that call fails, the state
                        // stops without setting Result.
                        Context.DeviceUpdateInfo.WantedFirmwareVersion = new FirmwareVersion(userInfo.MainModuleVersion);
                        Context.DeviceUpdateInfo.NewFirmwareVersions.Clear();

                        if (Context.DeviceUpdateInfo.DetermineNewFirmwareVersions())
                            ReportFirmwareVersionsToApply();
                        else
                        {
                            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.FailedToDetermineFirmwareVerToApplyString));
                            Context.SetState(null);
                            return;
                        }
                    }
                }
                else
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Warning, Properties.Resources.FirmwareVerRejectedString));
                    Context.Result = DeviceUpdateResult.Cancelled;
                    Context.SetState(null);
                    return;
                }

                Context.SetState(new State04DownloadExistingConfigFiles(Context));
            }
            else
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Error, Properties.Resources.FailedToDetermineFirmwareVerToApplyString));
                Context.SetState(null);
            }

            // Unlike the existing-version log in State02AnalyzeInput, this lists every entry of
            // NewFirmwareVersions, including 0.0 versions.
            void ReportFirmwareVersionsToApply()
            {
                var verText = new StringBuilder();
                foreach (var newVer in Context.DeviceUpdateInfo.NewFirmwareVersions)
                    verText.Append(" " + newVer.Key + ":" + LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(newVer.Value));

                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.DeviceUpdateAction, ProgressSeverity.Info, string.Format(Properties.Resources.FirmwareVersionsToBeAppliedFormatStr, verText)));
            }
        }
    }
}
