/*
 * Presents a device's configuration parameters as visible groups of rows, and routes editing and
 * transfer of those parameters through the configuration widget. Edited values are staged with
 * PrepareWritingParameter and checked across every visible row, then sent by
 * TransferValuesToDevice, which publishes a transferring flag while it runs. InitiateSetup narrows
 * the view to one group holding the parameters associated with a chosen parameter, and CancelSetup
 * restores the full view. The state and the transferring flag are exposed as observables backed by
 * BehaviorSubjects, so a new subscriber receives the current value at once.
 */
using CALMENO.Infrastructure;
using CC.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Ixnemex.Alarms;
using Ixnemex.Common.Extensions;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Services;
using teldetor.Services.Localization;
using Ixnemex.Common.Functional;

namespace teldetor.ViewModels
{
    public class ConfigurationViewModel : DeviceSettingsDetailViewModelBase, IPinDialogDelegate
    {
        /// <summary>
        /// Null when Widget is some other widget type, and every member that dereferences it would
        /// then throw.
        /// </summary>
        private RxConfigurationWidget ConfigurationWidget => Widget as RxConfigurationWidget;
        /// <summary>
        /// Picks the first device feature that implements ILogicParameterDiffFeature, or null if
        /// the device has none.
        /// </summary>
        public ILogicParameterDiffFeature ParameterDifferencesFeature => ixnemexDevice.Features.FirstOrDefault(f => f is ILogicParameterDiffFeature) as ILogicParameterDiffFeature;

        public override string Title => base.Title ?? "Configuration";

        /// <summary>
        /// A row blocks transfer only when it is both highlighted and invalid, so an invalid value
        /// that is not highlighted still counts as valid here.
        /// </summary>
        public bool IsAllValid => visibleParameterGroups.All(gr => gr.Items.All(x => x.Data.IsValid || !x.Data.Highlight));

        private BehaviorSubject<bool> isTransferingSubject = new BehaviorSubject<bool>(false);

        bool _isTransfering;
        public bool IsTransfering
        {
            get => _isTransfering;
            set
            {
                // The field is set before OnNext so that a subscriber reading IsTransfering during
                // the notification sees the new value.
                _isTransfering = value;
                isTransferingSubject.OnNext(_isTransfering);
            }
        }

        public IObservable<bool> IsTransferingObservable => isTransferingSubject;

        ConfigurationState state { get; set; }
        public ConfigurationState State
        {
            get => state;
            set
            {
                state = value;
                stateSubject?.OnNext(state);
            }
        }

        public IObservable<ConfigurationState> StateChanged => stateSubject;

        /// <summary>
        /// Starts in Full, so StateChanged subscribers receive Full before any setup has been
        /// initiated.
        /// </summary>
        BehaviorSubject<ConfigurationState> stateSubject = new BehaviorSubject<ConfigurationState>(ConfigurationState.Full);

        public ConfigurationViewModel(RxMasterDetailWidget.MasterDetailItem masterDetailItem, Ixnemex.Common.Localizer localizer, IxnemexDevice device)
            :base(masterDetailItem, DeviceSettingScreens.Configuration, localizer, device)
        {
        }

        public override void UpdateMasterDetailItem(Ixnemex.Common.Localizer loc ,RxMasterDetailWidget.MasterDetailItem source)
        {
            base.UpdateMasterDetailItem(loc, source);
            // Rebuilds the groups from the view-group widget's current data and passes in its
            // change stream, so the rows track later widget updates.
            Init(ConfigurationWidget.RxViewGroupWidget.Data, ConfigurationWidget.RxViewGroupWidget.WhenDataChange);
        }

        public void ResetTransferingState()
        {
            ClearPreperedParameters();
            IsTransfering = false;
        }

        /// <summary>
        /// Unlike IsAllValid, any highlighted row or any invalid row counts as unsaved here.
        /// </summary>
        public bool UnsavedChanges => visibleParameterGroups.Any(x => x.Items.Any(y => y.Data.Highlight || !y.Data.IsValid));

        public void ClearPreperedParameters() => ConfigurationWidget.ClearPreparedParameters();

        public void ClearPreperedParameter(string id) => ConfigurationWidget.ClearPreparedParameter(id);

        /// <summary>
        /// True only when the row is invalid and GetErrorText yields non-empty text, so an invalid
        /// row with no message reports false.
        /// </summary>
        public bool HasErrorText(int section, int row) => !VisibleParameters(section).ElementAt(row).Data.IsValid && GetErrorText(section, row).IsNotNullOrEmpty();

        public string GetErrorText(int section, int row)
        {
            var ms = VisibleParameters(section).ElementAt(row).Data.ErrorFormatMessage;
            // ErrorFormatMessage is matched as an optional pair: with no message the result is an
            // empty string, and otherwise Item1 is localized and used as the format string for
            // Item2.
            return ms.Match(() => "", x => string.Format(Localize(x.Item1), x.Item2));
        }

        public bool HasErrorText(RxParameterInfo parameter) => !parameter.Data.IsValid && GetErrorText(parameter).IsNotNullOrEmpty();

        public string GetErrorText(RxParameterInfo parameter)
        {
            var ms = parameter.Data.ErrorFormatMessage;
            return ms.Match(() => "", x => string.Format(Localize(x.Item1), x.Item2));
        }

        public MarkdownViewModel GetMarkdownVMForParameter(RxParameterInfo parameter)
        {
            var vm = Injector.Container.Resolve<MarkdownViewModel>();
            vm.Html = GetMarkdownText(parameter);
            vm.Title = parameter.Data.TextId.Apply(Localize);
            vm.DeviceAddress = ixnemexDevice.Address;
            return vm;
        }

        public async Task<bool> IsLocked() => await ixnemexDevice.IsLocked();
        public async Task<bool> Unlock(string pin) => await ixnemexDevice.Unlock(pin);

        public bool IsPartOfAssociatedParameters(string id) => ConfigurationWidget.IsPartOfAssociatedParameters(id);

        IImmutableList<string> associatedParameterIds;
        public List<RxParameterInfo> GetAssociatedParameters(string id)
        {
            // Stores the ids as well as returning the rows, because PrepareWritingParameter reads
            // them later while State is Associated.
            associatedParameterIds = ConfigurationWidget.GetAssociatedParameterIds(id);

            return visibleParameterGroups.SelectMany(gr => gr.Items.Where(x => associatedParameterIds.Contains(x.Id))).ToList();
        }

        public bool PrepareWritingParameter(string id, string val)
        {
            var retVal = ConfigurationWidget.PrepareWritingParameter(id, val);

            if (State == ConfigurationState.Associated)
            {
                // In the associated view, one staged write asks every associated parameter to
                // refresh, so dependent rows can show their new values.
                associatedParameterIds.Iterate(RequestParameterUpdate);
            }

            return retVal;
        }

        public async Task<TransferResult> TransferValuesToDevice(TransferMode transferMode = TransferMode.Always, int partialRetries = 3)
        {
            TransferResult result = default;
            try
            {
                if (IsAllValid)
                {
                    IsTransfering = true;
                    result = await ConfigurationWidget.TransferValuesToDevice(transferMode);
                    IsTransfering = false;

                    if (result == TransferResult.PartialSuccess) 
                    {
                        // The argument is the decremented count, so with the default of 3 a run of
                        // partial successes gives up to four transfers in all (3, 2, 1, 0). At
                        // zero, PartialSuccess is returned to the caller.
                        if(partialRetries > 0) {  result = await TransferValuesToDevice(transferMode, partialRetries: --partialRetries); }
                    }

                    return result;
                }
            }
            catch (Exception)
            {
                // Clears staged parameters and the transferring flag before rethrowing, so a
                // failed transfer leaves no staged values and no stuck busy state.
                ResetTransferingState();
                throw;
            }

            // Reached when IsAllValid is false: nothing is sent and the default TransferResult is
            // returned.
            return result;
        }

        public async Task<TransferResult> TransferDefaultValuesToDevice(TransferDefaultMode mode)
        {
            TransferResult result = default;
            try
            {
                if (IsAllValid)
                {
                    // Unlike TransferValuesToDevice, this path does not set IsTransfering and does
                    // not retry.
                    result = await ConfigurationWidget.TransferDefaultValuesToDevice(mode);
                    return result;
                }
            }
            catch (Exception)
            {
                ResetTransferingState();
                throw ;
            }
            return result;
        }

        public (int section, int row) GetRowSectionForParameter(RxParameterInfo parameter)
        {
            // Matches by hash code rather than by reference. The result is (-1, -1) when no
            // visible row matches.
            var group = visibleParameterGroups.FirstOrDefault(g => g.Items.Any(p => p.GetHashCode() == parameter.GetHashCode()));
            var item = group?.Items.FirstOrDefault(p => p.GetHashCode() == parameter.GetHashCode());

            if (group != null && item != null)
            {
                int section = visibleParameterGroups.IndexOf(group);
                int row = group.Items.IndexOf(item);
                return (section, row);
            }
            return (-1, -1);
        }

        public RxParameterInfo GetParamByHashCode(int code)
        {
            var group = visibleParameterGroups.FirstOrDefault(g => g.Items.Any(p => p.GetHashCode() == code));
            if (group != null)
            {
                return group.Items.FirstOrDefault(p => p.GetHashCode() == code);
            }
            return null;
        }

        public void CancelSetup()
        {
            // Does nothing unless InitiateSetup has put the view into the Associated state.
            if (State != ConfigurationState.Associated) { return; }

            currentParameterGroups.Clear();
            // Points the current groups back at the full set, and drops the associated ids so
            // later writes stop triggering associated refreshes.
            currentParameterGroups = allParameterGroups;
            associatedParameterIds = null;
            State = ConfigurationState.Full;
            UpdateVisibleGroups();
        }
        public void InitiateSetup(RxParameterInfo parameter)
        {
            // GetAssociatedParameters runs here, before State becomes Associated, so the ids
            // PrepareWritingParameter uses are already in place. The single group is created
            // expanded.
            currentParameterGroups = new List<GroupWithVisibility<RxParameterInfo>>
            {
                new GroupWithVisibility<RxParameterInfo>(new ImmutableGroup<RxParameterInfo>(Locale.AssociatedParameters, null, ImmutableGroup.Mode.Expanded, GetAssociatedParameters(parameter.Id)), true)
            };

            State = ConfigurationState.Associated;
            UpdateVisibleGroups();
        }
    }
}
