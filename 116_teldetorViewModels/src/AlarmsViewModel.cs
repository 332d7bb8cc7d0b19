/*
 * Presents one device's alarms on a settings screen. The alarm groups come from the detail widget
 * of a master-detail item, and are offered in two ways: by section and row over the visible
 * groups, and as one flat row list. Every accessor queries the widget data again, so indices match
 * the groups as they are at the moment of the call. The constructor calls UpdateMasterDetailItem,
 * which subscribes to the device's feature changes and keeps the alarm and Bluetooth unlock
 * features current. ClearAlarms checks the lock state before it resets, and Unlock turns the PIN
 * text into a code before sending it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;

using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;
using CC.Utilities;

using Ixnemex.Common;
using Ixnemex.Common.Functional;

using Ixnemex.Alarms.Models;

using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Services.Utilities;

using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;


namespace teldetor.ViewModels
{
    using MasterDetailItem = RxMasterDetailWidget.MasterDetailItem;


    public class AlarmsViewModel : IDeviceSettingsDetailViewModel, IViewModel, IPinDialogDelegate
    {
        private readonly Localizer _localizer;


        /// <summary>
        /// Set only by the feature subscription. It is null until features arrive, or when the
        /// feature set has no alarm feature, and CanResetAlarms and ClearAlarms both check for
        /// that.
        /// </summary>
        private ILogicAlarmsFeature           AlarmsFeature            { get; set; }
        private ILogicBluetoothUnlockFeature  LogicBluetoothUnlockFeature  { get; set; }


        /// <summary>
        /// The widget is cast with as, so this is null when the detail widget is of another type.
        /// </summary>
        private RxAlarmDetailsWidget AlarmWidget
            => Widget as RxAlarmDetailsWidget;


        /// <summary>
        /// Select is lazy, so each enumeration builds new group objects from the current widget
        /// data; groups are never cached here.
        /// </summary>
        public IEnumerable<AlarmGroupData> AlarmGroups
            => AlarmWidget.Data.Select(x => x.CreateGroup());


        public MasterDetailItem MasterDetailItem
        {
            get; protected set;
        }


        public            DeviceSettingScreens  DetailsScreen
            => DeviceSettingScreens.Alarms;

        public            IObservable<object>   WhenDataChanged
            => AlarmWidget.WhenDataChange;

        public            IxnemexDevice        IxnemexDevice           { get; set; }
        public            IWidget               Widget               => MasterDetailItem.DetailWidget;

        public bool IsScreenVisible { get; set; } = false;

        /// <summary>
        /// Resolves the device list from the container on each access and returns the first view
        /// model for this device, or null when none matches.
        /// </summary>
        public DeviceViewModel DeviceVM
            => Injector.Container.Resolve<DeviceListViewModel>().FirstOrDefault(vm =>
            vm.IxnemexDevice == this.IxnemexDevice
        );

        public            string                Id                    { get; private set; }
        public            string                IconId                { get; private set; }
        public            string                AlarmValueLabelText   { get; private set; }
        public            string                Title                    => Localize(Id);

        /// <summary>
        /// True only when two or more groups are visible; a single visible group counts as
        /// ungrouped.
        /// </summary>
        public bool       AreAlarmsGrouped  =>  AlarmGroups.Where(group => group.IsVisible).Count() > 1;

        /// <summary>
        /// True for every status except Ready and Connecting.
        /// </summary>
        public bool       HasActiveConnection  => this.IxnemexDevice.Status != ConnectionStatus.Ready
                                               && this.IxnemexDevice.Status != ConnectionStatus.Connecting;

        public bool          CanResetAlarms    => AlarmsFeature != null && AlarmsFeature.CanResetAlarms;

        public            int                   GroupsCount        => AlarmGroups.Where(group => group.IsVisible).Count();

        /// <summary>
        /// Section numbers skip hidden groups: if group A is hidden and group B is visible, section
        /// 0 is B. Out-of-range indices make ElementAt throw ArgumentOutOfRangeException.
        /// </summary>
        private IEnumerable<AlarmGroupData> VisibleAlarmGroups => AlarmGroups.Where(group => group.IsVisible);


        public string GetAlarmId(int section, int row)                           => VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row).Id;
        public string GetAlarmId(Alarm alarm)                                    => alarm.Id;

        public string GetAlarmDescription(int section, int row)                  => GetAlarmDescription(VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row));
        public string GetMarkdownText(int section, int row)                      => GetMarkdownText(VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row));

        public string GetAlarmDescription(Alarm alarm)                           => alarm.Description.Apply(Localize);
        public string GetMarkdownText(Alarm alarm)                               => MarkdownUtility.AlarmHelpMarkdownToHtml(alarm.GetAlarmHelpAsMarkdown(Localize), GetAlarmDescription(alarm));

        /// <summary>
        /// Falls back to the text id when there is no localizer or it returns null.
        /// </summary>
        public string Localize(string textId)                                    => _localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, textId) ?? textId;

        /// <summary>
        /// Unlike Localize, this has no fallback and returns null when there is no localizer.
        /// </summary>
        public string TitleForSection(int section)                               => _localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, VisibleAlarmGroups.ElementAt(section).Name);

        public string FaultCountValue(int section, int row)                      => VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row).Value;
        public bool HasMarkdownText(int section, int row)                        => this[section, row].HasAlarmHelpAsMarkdown();
        public bool IsActive(int section, int row)                               => VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row).IsActive;

        /// <summary>
        /// Counts over all groups, hidden ones included. With groups of 3 alarms (1 active) and 2
        /// alarms (none active), true gives 1 and false gives 5.
        /// </summary>
        public int  AlarmsCount(bool checkActiveAlarms)
        {
            var result = 0;
            foreach (var group in AlarmGroups)
            {
                if (checkActiveAlarms)
                {
                    result += group.Alarms.Count(a => a.IsActive);
                }
                else
                {
                    result += group.Alarms.Count();
                }
            }
            return result;
        }


        public int GetItemCount(int section)
        {
            // This tests all groups, but the line after it indexes only the visible ones.
            if (AlarmGroups.Any() == false)
            {
                return 0;
            }
            var group = VisibleAlarmGroups.ElementAt(section);
            // A visible group with no alarms reports one row, not zero.
            return group.Alarms.Count() == 0 ? 1 : group.Alarms.Count();
        }

        public Alarm                this[int section, int row]   => VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row);
        public Alarm[]              GetAlarmsAtSection(int section)
            => VisibleAlarmGroups.ElementAt(section).Alarms;

        public Ixnemex.Core.Models.AlarmSeverity GetAlarmSeverity(int section, int row)
            => VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row).InstanceSeverity;

        public MarkdownViewModel    GetMarkdownVMForAlarm(int section, int row)
            => GetMarkdownVMForAlarm(VisibleAlarmGroups.ElementAt(section).Alarms.ElementAt(row));

        /// <summary>
        /// Resolves a fresh MarkdownViewModel on each call and fills in the HTML help, the alarm id
        /// as the title, and the device address.
        /// </summary>
        public MarkdownViewModel GetMarkdownVMForAlarm(Alarm alarm)
        {
            var vm = Injector.Container.Resolve<MarkdownViewModel>();
            vm.Html = GetMarkdownText(alarm);
            vm.Title = GetAlarmId(alarm);
            vm.DeviceAddress = IxnemexDevice.Address;
            return vm;
        }

        /// <summary>
        /// Holds the feature subscription, which is cleared on each UpdateMasterDetailItem.
        /// </summary>
        private CompositeDisposable _disposable = new CompositeDisposable();

        public AlarmsViewModel(MasterDetailItem item, Localizer localizer, IxnemexDevice device)
        {
            Id                  = item.MasterTextId;
            IconId              = item.MasterIconId;
            _localizer          = localizer;
            // The device must be assigned before the next call, because UpdateMasterDetailItem
            // subscribes to its logic device.
            IxnemexDevice      = device;

            this.UpdateMasterDetailItem(localizer, item);
        }

        public void UpdateMasterDetailItem(Localizer loc, MasterDetailItem source)
        {
            // Clearing disposes the earlier subscription, so repeated calls do not stack handlers
            // that write the same fields.
            _disposable.Clear();

            MasterDetailItem = source;

            IxnemexDevice.LogicDevice
                .WhenFeaturesChange
                .Subscribe(fr =>
                {
                    // A null feature set clears both features: ClearAlarms then does nothing and
                    // IsLocked reports false.
                    AlarmsFeature = fr?.GetFeature<ILogicAlarmsFeature>();
                    this.LogicBluetoothUnlockFeature = fr?.GetFeature<ILogicBluetoothUnlockFeature>();

                    this.AlarmValueLabelText = this.AlarmsFeature?.AlarmValueLabelText;
                })
                .DisposeWith(_disposable);
        }

        public async Task ClearAlarms()
        {
            // With no alarm feature, the call returns without doing anything.
            if (AlarmsFeature == null)
            {
                return;
            }

            // A locked device stops the reset with an exception carrying the PIN-cancel message,
            // so callers must unlock first.
            if ((await IsLocked()) == true)
            {
                throw new Exception(Locale.PinEntryCancelException);
            }

            await AlarmsFeature.ResetAlarms();
        }


        public async Task<bool> IsLocked()
        {
            if(this.LogicBluetoothUnlockFeature == null)
            {
                return false;
            }

            var result = await this.LogicBluetoothUnlockFeature.IsLockedAsync();

            // A failed lock query counts as unlocked, because OkOrDefault yields false.
            return result.OkOrDefault(false);
        }


        /// <summary>
        /// Unlocks the device with the PIN; false when the PIN is malformed or refused.
        /// </summary>
        public async Task<bool> Unlock(string pin)
        {
            // With no unlock feature, the call reports failure without checking the PIN.
            if (this.LogicBluetoothUnlockFeature == null)
            {
                return false;
            }

            // Create yields an optional PIN code. The first Match branch handles the empty case
            // and gives Ok(false) without contacting the device; otherwise the code is passed to
            // UnlockAsync.
            var result = await Ixnemex.Comm.LeProt.Features.BluetoothPinCode.Create(pin)
                .Match(() => Task.FromResult<Result<bool>>(F.Ok(false)), this.LogicBluetoothUnlockFeature.UnlockAsync);

            return result.OkOrDefault(false);
        }

        #region Flat list (one row per alarm of the visible groups)

        /// <summary>
        /// Joins the alarms of the visible groups in group order. With visible groups of 2 and 3
        /// alarms, rows 0 and 1 belong to the first group and rows 2 to 4 to the second.
        /// </summary>
        private IEnumerable<Alarm> ListedAlarms => AlarmGroups.Where(group => group.IsVisible).SelectMany(group => group.Alarms);

        /// <summary>
        /// Returns the same device as IxnemexDevice.
        /// </summary>
        public IxnemexDevice ixnemexDevice => IxnemexDevice;

        public int ItemsCount => ListedAlarms.Count();

        /// <summary>
        /// Counts active alarms in hidden groups too, so it can be higher than the number of active
        /// rows in the flat list.
        /// </summary>
        public int ActiveAlarmsCount => AlarmsCount(true);

        /// <summary>
        /// Each row lookup walks the flat list from its start.
        /// </summary>
        public Alarm this[int row] => ListedAlarms.ElementAt(row);

        public string GetAlarmId(int row) => this[row].Id;

        public string GetAlarmDescription(int row) => GetAlarmDescription(this[row]);

        public bool IsActive(int row) => this[row].IsActive;

        public bool HasMarkdownText(int Row) => this[Row].HasAlarmHelpAsMarkdown();

        public MarkdownViewModel GetMarkdownVMForAlarm(int Row) => GetMarkdownVMForAlarm(this[Row]);

        public Ixnemex.Core.Models.AlarmSeverity GetAlarmSeverity(int row) => this[row].InstanceSeverity;

        /// <summary>
        /// The row of each alarm whose values change, for the alarms listed when subscribed.
        /// </summary>
        public IObservable<int> WhenItemChanged
            => System.Reactive.Linq.Observable.Merge(ListedAlarms.Select((alarm, row) =>
                System.Reactive.Linq.Observable.FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                    h => alarm.PropertyChanged += h, h => alarm.PropertyChanged -= h)
                .Select(_ => row)));

        #endregion

        public bool DisposeFromRouter { get; set; } = true;

    }
}
