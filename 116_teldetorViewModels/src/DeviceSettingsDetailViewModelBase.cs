/*
 * Serves as the shared base for settings detail screens of one device. It turns the parameter
 * groups of a detail widget into sections and rows, keeping only groups that hold a visible item,
 * and answers name, value, unit and help lookups by section and row. Subclasses call Init with the
 * groups and a data stream. Init wires per-item visibility and value streams into WhenDataChanged
 * and WhenItemChanged, replacing any earlier wiring. Visibility flips rebuild the visible group
 * list. Item changes are mapped to their current section and row and are delivered on the UI
 * thread only while the screen is visible.
 */
using System;
using System.Reactive.Subjects;
using System.Linq;
using System.Reactive.Linq;
using teldetor.Domain;
using System.Collections.Generic;
using System.Threading.Tasks;
using teldetor.Services;
using teldetor.Services.Localization;
using System.Reactive.Disposables;
using System.Threading;
using CALMENO.Mobile.Routing;
using System.Diagnostics;
using System.Collections.Immutable;
using Ixnemex.Core.Models;
using Ixnemex.Common;
using CALMENO.Infrastructure;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Widget;
using static Ixnemex.ProductSupport.Model.Widget.RxMasterDetailWidget;
using Ixnemex.ProductSupport.Model.Features;
using static Ixnemex.ProductSupport.Model.ImmutableGroup;
using static Ixnemex.Common.Functional.ApplyExtension;
using static Ixnemex.ProductSupport.Model.ParameterDataExtensions;

namespace teldetor.ViewModels
{
    public abstract class DeviceSettingsDetailViewModelBase : IDeviceSettingsDetailViewModel, CALMENO.Mobile.Routing.IViewModel, IBluetoothUnlockDialogDelegate, IDisposable
    {
        protected readonly Localizer localizer;
        public bool DisposeFromRouter { get; set; } = true;
        /// <summary>
        /// Starts at false; being a BehaviorSubject, it hands the latest visibility to each new
        /// subscriber of ScreenVisbilityChanged.
        /// </summary>
        protected readonly BehaviorSubject<bool> screenVisbilityChangedSubject = new BehaviorSubject<bool>(false);
        /// <summary>
        /// Receives parameter ids from RequestParameterUpdate; a plain Subject keeps nothing, so
        /// requests made before Init subscribes to it are lost.
        /// </summary>
        private readonly Subject<string> manualParameterUpdateRequests = new Subject<string>();
        /// <summary>
        /// Holds the subscriptions made by Init; Init disposes and replaces it, and Dispose ends
        /// them.
        /// </summary>
        protected CompositeDisposable propertyListeners = new CompositeDisposable();
        protected Subject<( int section, int row, string parameterId )> whenItemChanged = new Subject<(int section, int row, string id)>();
        protected Subject<object> whenDataChangedSubject = new Subject<object>();
        /// <summary>
        /// UpdateMasterDetailItem is virtual and called here, so an override runs before the
        /// derived constructor body and sees none of the fields that body sets.
        /// </summary>
        public DeviceSettingsDetailViewModelBase(MasterDetailItem masterDetailItem, DeviceSettingScreens screen, Localizer localizer, IxnemexDevice ixnemexDevice)
        {
            Id = masterDetailItem.MasterTextId;
            IconId = masterDetailItem.MasterIconId;
            MasterDetailItem = masterDetailItem;
            DetailsScreen = screen;
            this.localizer = localizer;
            this.ixnemexDevice = ixnemexDevice;
            UpdateMasterDetailItem(localizer, masterDetailItem);
        }


        /// <summary>
        /// Looked up in the container's device list on each access, matching by the same device
        /// object.
        /// </summary>
        public DeviceViewModel DeviceVM => Injector.Container.Resolve<DeviceListViewModel>().
                                         FirstOrDefault(vm => vm.IxnemexDevice == ixnemexDevice);

        public bool IsSubmitEnabled
        {
            get
            {
                // True only while connected, with no datalog download running on the matching
                // device view model and no PIN change recorded on the device; IsMoreEnabled uses
                // the same test.
                return HasActiveConnection && !DeviceVM.IsDownloadingDatalog && !ixnemexDevice.DidChangePin;
            }
        }

        public bool IsMoreEnabled
        {
            get
            {
                return HasActiveConnection && !DeviceVM.IsDownloadingDatalog && !ixnemexDevice.DidChangePin;
            }
        }

        public IxnemexDevice ixnemexDevice { get; set; }

        private ILogicConfigurationFeature ConfigurationFeature
        {
            get
            {
                // Null when the device has no feature implementing ILogicConfigurationFeature,
                // which makes IsValueChangeAllowed return false.
                var feature = ixnemexDevice.Features.FirstOrDefault(f => f is ILogicConfigurationFeature);
                return (feature as ILogicConfigurationFeature);

            }
        }

        public bool HasActiveConnection => ixnemexDevice.Status == ConnectionStatus.Connected;

        /// <summary>
        /// A row past the end gives null through ElementAtOrDefault, and a section at or past the
        /// count yields an empty list, so null as well; a negative section throws.
        /// </summary>
        public RxParameterInfo this[(int section, int row) index] => VisibleParameters(index.section).ElementAtOrDefault(index.row);
        public IEnumerable<RxParameterInfo> this[int sectionIndex] => VisibleParameters(sectionIndex);
        /// <summary>
        /// Filters again for a visible item, so a group whose items all turned hidden since the
        /// last UpdateVisibleGroups is left out of the count.
        /// </summary>
        public int SectionsCount => visibleParameterGroups.Where(gr => gr.Items.Any(i=>i.Visible)).ToList().Count();

        public bool _isScreenVisible { get; set; }

        /// <summary>
        /// Each subscriber first gets the current value, then only real changes, since repeated
        /// sets of the same value are dropped here.
        /// </summary>
        public IObservable<bool> ScreenVisbilityChanged => screenVisbilityChangedSubject.DistinctUntilChanged();

        protected IServiceFactory Factory => FactoryFacade.Factory;
        /// <summary>
        /// Init sets this to the same list as allParameterGroups; UpdateVisibleGroups filters this
        /// list, not allParameterGroups.
        /// </summary>
        protected List<GroupWithVisibility<RxParameterInfo>> currentParameterGroups { get; set; } // all parameter groups of the current instance. 

        protected List<GroupWithVisibility<RxParameterInfo>> visibleParameterGroups { get; set; } // all visible param groups of current instance

        protected List<GroupWithVisibility<RxParameterInfo>> allParameterGroups { get; set; } // all parameters of the the device settings

        /// <summary>
        /// Changes raised while IsScreenVisible is false are dropped, not held back, and the check
        /// is made as each change arrives; delivery then moves to the UI thread.
        /// </summary>
        public IObservable<(int section, int row, string parameterId)> WhenItemChanged => whenItemChanged.Where(x => IsScreenVisible).SubscribeOn(Factory.Scheduler.UIThread).ObserveOn(Factory.Scheduler.UIThread);

        public IObservable<object> WhenDataChanged => whenDataChangedSubject.AsObservable();

        protected IObservable<(int section, int row, string id)> whenItemVisibleChanged { get; set; }

        public Task CancelPinChange()
        {
            // Nothing is undone here; an already completed task is returned.
            return Task.FromResult( true );
        }
        public async Task<PinChangeStatus> ChangePin(string oldPin, string newPin)
        {
            return await ixnemexDevice.ChangePin(oldPin, newPin);
        }



        #region Widget

        public IWidget Widget => MasterDetailItem.DetailWidget;
        public DeviceSettingScreens DetailsScreen { get; set; }

        public string Id { get; set; }

        public string IconId { get; set; }

        public virtual string Title => Localize(Id);
        public bool IsScreenVisible
        {
            get => _isScreenVisible;
            set
            {
                _isScreenVisible = value;
                screenVisbilityChangedSubject.OnNext(_isScreenVisible);
            }
        }

        public virtual void UpdateMasterDetailItem(Localizer loc, MasterDetailItem source) => MasterDetailItem = source;
        public RxMasterDetailWidget.MasterDetailItem MasterDetailItem { get; protected set; }

        #region IDeviceSettingsDetailViewModel
        public void Dispose()
        {
            this.propertyListeners.Dispose();
        }
        #endregion
        /// <summary>
        /// Null stays null; with no localizer, or no text for the id, the id itself is returned
        /// unchanged.
        /// </summary>
        public string Localize(string textId) => textId == null ? null : (localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, textId) ?? textId);
        // Parameter related

        public IEnumerable<RxParameterInfo> VisibleParameters(int section)
        {
            // Needs Init to have run, since visibleParameterGroups is set there; only indexes at
            // or past the end are answered with an empty list.
            if (section >= visibleParameterGroups.Count) { return new List<RxParameterInfo>(); }
            return visibleParameterGroups[section].Items.Where(p=>p.Visible);
          }

        /// <summary>
        /// Falls back to the raw group name when there is no localizer or no text for it; an index
        /// outside the list throws.
        /// </summary>
        public string TitleForSection(int index) => localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, visibleParameterGroups[index].Name) ?? visibleParameterGroups[index].Name;



        public string GetParameterName(int section, int row)
        {
            try
            {
                // ElementAt throws for a row out of range; the catch traces the exception and
                // shows Unknown instead.
                return VisibleParameters(section).ElementAt(row).Data.TextId.Apply(Localize);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return "Unknown";
            }
        }

        public string GetParameterValue(int section, int row)
        {
            try
            {
                // A plain value (a number) has no text of its own: the localizer gives null for it, and the value is shown.
                return VisibleParameters(section).ElementAt(row).Data.Apply(data => data.LocalizedValue(localizer) ?? data.Value);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return "Unknown";
            }
        }


        public string GetParameterUnit(int section, int row)
        {
            try
            {
                // A parameter with no unit yields null rather than Unknown, which GetParameterText
                // treats as having no unit.
                return VisibleParameters(section).ElementAt(row).Data.Unit?.Name.Apply(Localize);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return "Unknown";
            }
        }

        /// <summary>
        /// The group objects are shared with allParameterGroups, so the expanded state survives a
        /// rebuild of the visible list.
        /// </summary>
        public void ToggleSectionMode(int section) => visibleParameterGroups[section].IsExpanded = !visibleParameterGroups[section].IsExpanded;

        public bool IsExpanded(int section) => visibleParameterGroups[section].IsExpanded;


        /// <summary>
        /// Unlike the section and row overload, a failure here gives an empty string.
        /// </summary>
        public string GetParameterName(RxParameterInfo parameterInfo)
        {
            try
            {
                return parameterInfo.Data.TextId.Apply(Localize);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// A null parameter gives null; a parameter that is not a DataWidget of ParameterData
        /// throws InvalidCastException.
        /// </summary>
        private ParameterData ParamData(RxParameterInfo parameter) => ((DataWidget<ParameterData>)parameter)?.Data;

        public virtual bool HasHelpText(RxParameterInfo parameter)
        {
            if (parameter == null) { return false; }
            return ParamData(parameter).HasHelpText;
        }
        public virtual string GetHelpText(RxParameterInfo parameter)
        {
            if (parameter == null) { return string.Empty; }
            return ParamData(parameter).HelpTextId.Apply(Localize);
        }

        public virtual bool IsValueChangeAllowed(RxParameterInfo parameter)
        {
            var feature = ConfigurationFeature;
            if (feature == null) return false;
            // Allowed only when the feature reports TransferAllowance.Allowed for this parameter's
            // data; any other allowance blocks the change.
            return feature.GetParameterValueTransferAllowance(ParamData(parameter)) == TransferAllowance.Allowed;
        }

        /// <summary>
        /// The localized help text and the localized parameter name are both handed to the markdown
        /// converter.
        /// </summary>
        public virtual string GetMarkdownText(RxParameterInfo parameter) => MarkdownUtility.AlarmHelpMarkdownToHtml(ParamData(parameter).HelpTextId.Apply(Localize), ParamData(parameter).TextId.Apply(Localize));
        // Genreal TableView

        public virtual string GetParameterText(int section, int row)
        {
            var valString = GetParameterValue( section, row );
            var unit = GetParameterUnit( section, row );
            // Example: value 12 with unit mA gives "12 mA"; a null or empty unit leaves "12".
            if ((unit?.Length ?? 0) > 0)
            {
                valString = valString + $" {unit}";
            }
            return valString;
        }


        public int ItemsCount(int sectionIndex)
        {
            try
            {
                // Any failure, such as the group list not yet being set by Init, counts as no
                // rows.
                return VisibleParameters(sectionIndex).Count();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public virtual MarkdownViewModel GetMarkdownVM(RxParameterInfo parameterInfo)
        {
            // Fills the view model with the converted help text, the parameter name as title and
            // the device address.
            var vm = Injector.Container.Resolve<MarkdownViewModel>();
            vm.Html = GetMarkdownText(parameterInfo);
            vm.Title = GetParameterName(parameterInfo);
            vm.DeviceAddress = ixnemexDevice.Address;
            return vm;
        }

        public void RequestParameterUpdate(string parameterId)
        {
            // These ids skip the visibility filter, value comparison and throttle of the item
            // change stream, so the row is reported even when its value did not change.
            manualParameterUpdateRequests.OnNext(parameterId);
        }

        #endregion



        /// <summary>
        /// Takes the parameter groups of the widget: groups start expanded or collapsed as the
        /// group says, item changes and visibility flips are forwarded, and every data change of
        /// the widget is passed on through WhenDataChanged. Calling it again replaces the groups.
        /// </summary>
        protected void Init<TData>(IEnumerable<ImmutableGroup<RxParameterInfo>> groups, IObservable<TData> whenDataChange)
        {
            // Ending the earlier subscriptions first stops a repeated Init from still reporting
            // changes of the old groups.
            propertyListeners.Dispose();
            propertyListeners = new CompositeDisposable();

            // Each group starts expanded only when its default mode is Expanded.
            allParameterGroups = groups.Select(g => new GroupWithVisibility<RxParameterInfo>(g, g.DefaultMode == ImmutableGroup.Mode.Expanded)).ToList();
            currentParameterGroups = allParameterGroups;
            UpdateVisibleGroups();

            // Stored in a protected property; the subscriber below ignores the computed index and
            // only rebuilds the visible list and signals a data change.
            whenItemVisibleChanged = GetItemVisibilityChangeObservable(allParameterGroups);
            propertyListeners.Add(whenItemVisibleChanged.Subscribe(_ =>
            {
                UpdateVisibleGroups();
                whenDataChangedSubject.OnNext(this);
            }));
            propertyListeners.Add(GetItemChangeObservable(allParameterGroups).Subscribe(whenItemChanged.OnNext));
            // Every item of the caller's data stream is forwarded as it is.
            propertyListeners.Add(whenDataChange.Subscribe(data => whenDataChangedSubject.OnNext(data)));
        }

        protected void UpdateVisibleGroups()
        {
            if (visibleParameterGroups != null)
            {
                Console.WriteLine($"Visible groups before update {visibleParameterGroups.Count}");
            }
            // A group stays only if at least one of its items is visible; groups keep their order,
            // so section numbers shift when a group drops out.
            visibleParameterGroups = currentParameterGroups.Where(gr => gr.Items.Any(i => i.Visible)).ToList();
            Console.WriteLine($"Visible groups after update {visibleParameterGroups.Count}");
        }


        #region Observing

        /// <summary>
        /// DistinctUntilChanged passes only real flips of each item; after merging, Throttle waits
        /// for 500 ms of quiet and emits just the last id, so a burst of flips across items causes
        /// one rebuild.
        /// </summary>
        protected IObservable<(int section, int row, string parameterId)> GetItemVisibilityChangeObservable(List<GroupWithVisibility<RxParameterInfo>> groups) =>
            groups.SelectMany(gr => gr.Items.Select(itm => itm.WhenVisibleChange.DistinctUntilChanged(visible => visible).Select(x => itm.Id))).Merge()
                  .Throttle(TimeSpan.FromMilliseconds(500), Factory.Scheduler.ThreadPool).Select(GetVisibleItemIndex);


        /// <summary>
        /// Per item, a change passes only while the data is visible and its value differs from the
        /// last one passed, then is throttled to 200 ms per item; manual requests join after that.
        /// </summary>
        protected IObservable<(int section, int row, string parameterId)> GetItemChangeObservable(List<GroupWithVisibility<RxParameterInfo>> groups) =>
            groups.SelectMany(gr => gr.Items.Select(itm => itm.WhenDataChange.Where(x => x.IsVisible).DistinctUntilChanged(data => data.Value).Throttle(TimeSpan.FromMilliseconds(200), Factory.Scheduler.ThreadPool).Select(x => x.Id))).Merge()
                              .Merge(manualParameterUpdateRequests).Select(GetVisibleItemIndex);



        /// <summary>
        /// Searches the visible items of each visible group in order and stops at the first match.
        /// </summary>
        protected (int section, int row, string parameterId) GetVisibleItemIndex(string parameterId)
        {
            int index = -1;
            int section = -1;

            for (int i = 0; i < visibleParameterGroups.Count; i++)
            {
                section = visibleParameterGroups[i].Items.Where(p=>p.Visible).ToList().FindIndex(x => x.Id == parameterId);
                if (section >= 0)
                {
                    index = i;
                    break;
                }
            }
            // The local named section holds the row within the group and index holds the group
            // number, so the tuple is (group, row, id). Example: visible groups [a, b] and [c, d,
            // e] with id d give (1, 1, d); an id not found gives (-1, -1, id).
            return (index, section, parameterId);
        }
        #endregion
    }
}
