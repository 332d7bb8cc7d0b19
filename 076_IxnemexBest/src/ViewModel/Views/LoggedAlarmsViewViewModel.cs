/*
 * Backs a view that lists alarms from a datalog and filters them by severity, category and a time
 * cursor. Alarms arrive through the logged-alarms data service's change event and are wrapped as
 * LoggedAlarmViewModel items, and the distinct severities and categories found among them fill the
 * two selection lists. The view applies the exposed predicate to each item. The predicate reads
 * the current selections and EndTime, which follows the viewport cursor of any source that is not
 * a Livelog. A project change or a source change clears the list and both filters, and the
 * placeholder text is rebuilt after each of these events and on a language change.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.Models;
using Ixnemex.Datalog;
using Ixnemex.Best.Services;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Common.Collections;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Best.Properties;
using System.Diagnostics.CodeAnalysis;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Best.ViewModel.Views
{
    /// <summary>
    /// Holds the loaded alarms, the filter selections and the Rx subscriptions that keep EndTime in
    /// step with the active data source.
    /// </summary>
    public class LoggedAlarmsViewViewModel : CommunicationViewModel
    {
        private readonly ObservableCollection<LoggedAlarmViewModel> loggedAlarms =
            new ObservableCollection<LoggedAlarmViewModel>();
        private readonly ILoggedAlarmsDataService loggedAlarmsDataService;
        private readonly IViewService viewService;
        /// <summary>
        /// Subscription to the current project's source tracker. It is replaced on every project
        /// change and set to Disposable.Empty when there is no project.
        /// </summary>
        private IDisposable sourceTrackerDisposable;
        /// <summary>
        /// Cursor subscription for a non-live source. It is disposed and set to null when the
        /// source starts changing.
        /// </summary>
        private IDisposable dataRangeSubscription;
        /// <summary>
        /// Built once in the constructor, so LoggedAlarmsFilter returns the same delegate instance
        /// every time.
        /// </summary>
        private readonly Predicate<object> loggedAlarmsFilter;
        private string noLoggedAlarmsText;
        private bool showOverlay;
        private readonly ObservableAlarmSeveritySelectionList severityFilter;
        private readonly ObservableAlarmCategorySelectionList categoryFilter;
        private bool filteredViewIsEmpty;
        /// <summary>
        /// Latest timestamp that stays visible. It starts at construction time and later follows
        /// the cursor.
        /// </summary>
        private DateTime endTime = DateTime.Now;

        public LoggedAlarmsViewViewModel(IDataService dataService, ILoggedAlarmsDataService loggedAlarmsDataService,
            IViewService viewService)
            : base(dataService)
        {
            this.loggedAlarmsDataService = loggedAlarmsDataService;
            // Alarm data reaches this view model only through this event, which is handled in
            // OnLoggedAlarmsChanged.
            this.loggedAlarmsDataService.LoggedAlarmsChanged += this.OnLoggedAlarmsChanged;
            this.viewService = viewService;
            this.loggedAlarmsFilter = this.OnLoggedAlarmsFilter;
            this.severityFilter = new ObservableAlarmSeveritySelectionList();
            this.SeverityFilter.SelectionChange += this.OnFilterChanged;
            this.categoryFilter = new ObservableAlarmCategorySelectionList();
            this.CategoryFilter.SelectionChange += this.OnFilterChanged;
            // Messages sent with the "LoadLanguageSettingMessage" token re-localize the text and
            // both selection lists.
            this.Messenger.Register<LoggedAlarmsViewViewModel, MessageBase, string>(
                this,
                "LoadLanguageSettingMessage",
                (r, m) => r.OnLoadLanguageSettingMessage(m));

            // Sets the placeholder text once, before any project or source event arrives.
            this.UpdateTextBasedOnDataSource();
        }

        public ObservableCollection<LoggedAlarmViewModel> LoggedAlarms
        {
            get { return this.loggedAlarms; }
        }

        public Predicate<object> LoggedAlarmsFilter
        {
            get { return this.loggedAlarmsFilter; }
        }

        public bool ShowOverlay
        {
            get { return this.showOverlay; }
            set
            {
                if (value == this.showOverlay)
                {
                    return;
                }

                this.showOverlay = value;
                this.RaisePropertyChanged(nameof(this.ShowOverlay));
            }
        }

        public string NoLoggedAlarmsText
        {
            get { return this.noLoggedAlarmsText; }
            set
            {
                if (value == this.noLoggedAlarmsText)
                {
                    return;
                }

                this.noLoggedAlarmsText = value;
                this.RaisePropertyChanged(nameof(this.NoLoggedAlarmsText));
            }
        }

        /// <summary>
        /// True when the collection is empty. Code that adds to or clears LoggedAlarms raises this
        /// change by hand.
        /// </summary>
        public bool HasNoLoggedAlarms => LoggedAlarms?.Any() != true;

        private DateTime EndTime
        {
            get => this.endTime;
            set
            {
                if (this.endTime == value)
                {
                    return;
                }

                this.endTime = value;
                // Raises FilteredViewIsEmpty instead of EndTime, so the view re-evaluates the
                // filter whenever the cursor time moves.
                this.RaisePropertyChanged(nameof(this.FilteredViewIsEmpty));
            }
        }

        public ObservableAlarmSeveritySelectionList SeverityFilter
        {
            get { return this.severityFilter; }
        }

        public ObservableAlarmCategorySelectionList CategoryFilter
        {
            get { return this.categoryFilter; }
        }

        public bool HasAlarmCategories => ProjectManager.ProjectContext?.AlarmManager?.AlarmCategories?.Any() ?? false;

        private void OnFilterChanged(object sender, EventArgs e)
        {
            // A severity or category selection change only raises this notification, which prompts
            // the view to refilter.
            this.RaisePropertyChanged(nameof(this.FilteredViewIsEmpty));
        }

        public bool FilteredViewIsEmpty
        {
            set
            {
                if (value == this.filteredViewIsEmpty)
                {
                    return;
                }

                this.filteredViewIsEmpty = value;
                this.RaisePropertyChanged(nameof(this.FilteredViewIsEmpty));
            }
        }

        private void OnLoadLanguageSettingMessage(MessageBase obj)
        {
            this.UpdateTextBasedOnDataSource();
            this.RaisePropertyChanged(nameof(this.FilteredViewIsEmpty));
            this.SeverityFilter.Localize();
            this.CategoryFilter.Localize();
        }

        /// <summary>
        /// Returns false for alarms later than EndTime. With EndTime at 10:00, an alarm at 10:05 is
        /// hidden. An empty selection in either list counts as no restriction on that list.
        /// </summary>
        private bool IsAlarmShown(LoggedAlarmViewModel item)
        {
            if (item.TimeStamp > this.EndTime)
            {
                return false;
            }

            // Passes when no severity is selected, or when the item's Status matches a selected
            // one. With Warning selected, only Warning alarms get past this check.
            if (!this.SeverityFilter.Any(x => x.IsSelected) || 
                this.SeverityFilter.Any(x => x.IsSelected && x.AlarmSeverity == item.Status))
            {
                if (this.CategoryFilter.Any(x => x.IsSelected))
                {
                    // The item needs at least one selected category. An item with no categories
                    // fails whenever any category is selected.
                    return this.CategoryFilter.Any(x => x.IsSelected && item.Categories.Contains(x.AlarmCategory));
                }

                return true;
            }

            return false;
        }

        protected override void ProjectContextChanged(IProjectContext newProjectContext, IProjectContext oldProjectContext, EventArgs e)
        {
            // Drops the old project's tracker before the base handler runs and a new subscription
            // is made, so events from the previous project stop updating this view.
            this.sourceTrackerDisposable?.Dispose();
            base.ProjectContextChanged(newProjectContext, oldProjectContext, e);
            LoggedAlarms.Clear();
            this.RaisePropertyChanged(nameof(this.HasNoLoggedAlarms));
            this.UpdateTextBasedOnDataSource();
            this.sourceTrackerDisposable = newProjectContext
                      ?.SourceSelector
                      .SourceTracker
                      .Subscribe(args =>
                      {
                          switch (args.Status)
                          {
                              // (094's source updates know only Changing and Changed.)
                              // case SourceUpdateStatus.Initializing:
                              //     break;
                              // case SourceUpdateStatus.Finishing:
                              //     break;
                              case SourceUpdateStatus.Changing:
                                  this.dataRangeSubscription?.Dispose();
                                  this.dataRangeSubscription = null;
                                  // Clears the list and both selection lists while the source is
                                  // switching, so filter entries from the old source cannot
                                  // linger.
                                  LoggedAlarms.Clear();
                                  this.RaisePropertyChanged(nameof(this.HasNoLoggedAlarms));
                                  this.SeverityFilter.Clear();
                                  this.CategoryFilter.Clear();
                                  break;
                              case SourceUpdateStatus.Changed:
                                  // A Livelog source gets no cursor subscription, so EndTime keeps
                                  // its last value.
                                  if (args.Source is Livelog == false)
                                  {
                                      // Throttle waits until the cursor has been quiet for one
                                      // second before passing on its last value.
                                      // ObserveOnDispatcher then sets EndTime on the dispatcher
                                      // thread.
                                      this.dataRangeSubscription = args.ViewPortService.CursorTracker.Throttle(TimeSpan.FromSeconds(1))
                                          .ObserveOnDispatcher().Subscribe(cursor =>
                                          {
                                              switch (cursor.Cursor.State)
                                              {
                                                  case ViewPortTimeMarkerState.FixedTime:
                                                      this.EndTime = cursor.Cursor.FixedTime;
                                                      break;
                                                  case ViewPortTimeMarkerState.LatestTime:
                                                      // LatestTime uses DateTime.MaxValue, so no alarm is
                                                      // hidden by time.
                                                      this.EndTime = DateTime.MaxValue;
                                                      break;
                                                  default:
                                                      // Any other cursor state falls back to the current
                                                      // time.
                                                      this.EndTime = DateTime.Now;
                                                      break;
                                              }
                                          });
                                  }

                                  break;
                          }

                          // Runs after every tracker event, whatever its status, so the text
                          // reflects whether the new source is a Livelog.
                          this.UpdateTextBasedOnDataSource();
                      }) ?? Disposable.Empty;
        }

        /// <summary>
        /// This is an async void event handler. On DoneProcessing, the awaited fetch has to finish
        /// before any items are added.
        /// </summary>
        private async void OnLoggedAlarmsChanged(object sender, LoggedAlarmsEventArgs e)
        {
            switch (e.State)
            {
                case LoggedAlarmsEventState.StartProcessing:
                    this.ShowOverlay = true;
                    break;

                case LoggedAlarmsEventState.DoneProcessing:
                case LoggedAlarmsEventState.IncrementalUpdate:
                    // DoneProcessing loads the set alarms from the service, while
                    // IncrementalUpdate takes only the alarms carried by the event. Either way,
                    // the items are appended to the existing list.
                    IEnumerable<KeyValuePair<DateTime, DatalogAlarm>> updatedAlarms
                        = (e.State == LoggedAlarmsEventState.DoneProcessing)
                            ? await this.loggedAlarmsDataService.GetAlarmsAsync(
                                x => x.Key <= DateTime.MaxValue && x.Value.IsSet)
                            : e.UpdatedAlarms;
                    this.ShowOverlay = false;
                    // Indexes the project's alarm types by AlarmTypeId so each alarm can find its
                    // type by Id below.
                    Dictionary<int, AlarmType> alarmLookup = this.ProjectManager.ProjectContext?.AlarmManager
                      .AlarmTypes.ToDictionary(x => x.AlarmTypeId);
                    // When an alarm's Id has no matching type, the item gets the type with id 0.
                    // Every item also records whether the project defines any alarm categories.
                    updatedAlarms.Iterate(d =>
                     this.LoggedAlarms.Add(
                            new LoggedAlarmViewModel(d.Value,
                                alarmLookup.GetValue(d.Value.Id) ?? alarmLookup.GetValue(0 /* the unknown alarm type */),
                                d.Value.Severity, d.Key, this.viewService,
                                this.ProjectManager.ProjectContext?.AlarmManager.AlarmCategories?.Any() ?? false)
                        ));

                    this.RaisePropertyChanged(nameof(this.HasNoLoggedAlarms));
                    this.RaisePropertyChanged(nameof(this.ShowOverlay));
                    this.RaisePropertyChanged(nameof(this.LoggedAlarms));

                    // Adds one severity entry per distinct Status among all loaded alarms, in
                    // ascending order. Unknown is left out, so it never appears as a choice.
                    foreach (var severity in this.LoggedAlarms.Distinct(
                        new LambdaEqualityComparer<LoggedAlarmViewModel>((a, b) => a.Status == b.Status))
                            .Where(x => x.Status != AlarmSeverity.Unknown)
                            .Select(x => x.Status)
                            .OrderBy(x => x))
                    {
                        this.SeverityFilter.Add(new AlarmSeveritySelection(severity));
                    }

                    // Gathers categories from every alarm and keeps only those with a non-blank
                    // name. They are deduplicated with their default equality and ordered by name.
                    var categories = this.LoggedAlarms.SelectMany(x => x.Categories)
                      .Where(x => x != null && !string.IsNullOrWhiteSpace(x.Name))
                      .Distinct()
                      .OrderBy(x => x.Name);
                    foreach (var category in categories)
                    {
                        this.CategoryFilter.Add(new AlarmCategorySelection(category));
                    }
                    this.UpdateTextBasedOnDataSource();
                    break;
            }
        }

        /// <summary>
        /// Chooses the not-supported text when there is no project context or the current source is
        /// a Livelog. Otherwise it chooses the no-alarms text.
        /// </summary>
        private void UpdateTextBasedOnDataSource()
        {
            var projectManager = this.DataService.GetProjectManager();
            if (projectManager.ProjectContext == null || projectManager.ProjectContext.SourceSelector.CurrentSource is Livelog)
            {
                this.NoLoggedAlarmsText = Resources.TextNotSupportedInLiveLog;
            }
            else
            {
                this.NoLoggedAlarmsText = Resources.TextNoLoggedAlarms;
            }

            // Also asks the view to refilter, so an empty filtered view shows the new text.
            this.RaisePropertyChanged(nameof(this.FilteredViewIsEmpty));
        }

        private bool OnLoggedAlarmsFilter(object item)
        {
            // The view passes untyped items, and each one is cast to LoggedAlarmViewModel before
            // the filter rules are applied.
            return IsAlarmShown(item as LoggedAlarmViewModel);
        }
    }
}
