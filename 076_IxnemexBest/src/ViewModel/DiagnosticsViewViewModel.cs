/*
 * Shows recent log output. The view model registers itself as a log4net appender, formats each
 * non-debug event into a line and buffers it under a lock. A dispatcher timer on the UI thread
 * moves that buffer into the displayed collection every 500 ms. The collection adds the batch
 * without per-item notifications and announces it with one Reset. Both the buffer and the
 * displayed list hold at most 100 lines, with the oldest dropped first.
 */
namespace Ixnemex.Best.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Threading;
    using System.Windows;

    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Common.UI.Services;

    using log4net.Config;
    using log4net.Core;

    using Application = System.Windows.Application;

    /// <summary>
    /// Adds and removes through Items, which bypasses ObservableCollection's per-item events.
    /// Notification comes from SendNotifications, either automatically after each range call or
    /// deferred while AutoNotificationEnabled is false.
    /// </summary>
    public class RangeObservableCollection<T> : ObservableCollection<T>
    {
        private bool autoNotify;

        public RangeObservableCollection()
        {
            this.autoNotify = true;
        }

        public bool AutoNotificationEnabled
        {
            get => this.autoNotify;

            set
            {
                // Turning notification back on sends one Reset so listeners catch up on every
                // change made while it was off.
                if (value != this.autoNotify)
                {
                    this.autoNotify = value;

                    if (value)
                    {
                        this.SendNotifications();
                    }
                }
            }
        }

        public void AddRange(IEnumerable<T> list)
        {
            if (list == null)
            {
                return;

            }

            foreach (var item in list)
            {
                this.Items.Add(item);
            }

            if (this.AutoNotificationEnabled)
            {
                this.SendNotifications();
            }
        }

        public void RemoveRange(IEnumerable<T> list)
        {
            if (list == null)
            {
                return;
            }

            foreach (var item in list)
            {
                // Items.Remove drops only the first equal element for each entry in list.
                this.Items.Remove(item);
            }

            if (this.AutoNotificationEnabled)
            {
                this.SendNotifications();
            }
        }

        public void SendNotifications()
        {
            // Reset tells bound views to reread the whole collection; Count and Items are
            // announced as well because they changed without the base class raising them.
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(this.Count)));
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(this.Items)));
        }
    }

    /// <summary>
    /// Defines and implements a ViewModel for the <see cref="DiagnosticsView"/>
    /// </summary>
    public class DiagnosticsViewViewModel : ViewModelBase, log4net.Appender.IAppender
    {
        #region Fields

        /// <summary>
        /// Cap on both the buffered and the displayed lines.
        /// </summary>
        private static readonly int DisplayedLoggerEntriesCount = 100;

        // Backing store variables

        private string name;

        private RangeObservableCollection<string> logEntries;
        private List<string> pendingLogEntries;

        private System.Windows.Threading.DispatcherTimer timer;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticsViewViewModel"/> class.
        /// </summary>
        /// <param name="dataService">The <see cref="IDataService"/> to use for the model.</param>
        public DiagnosticsViewViewModel(IDataService dataService)
        {
            this.name = string.Empty;
            this.logEntries = new RangeObservableCollection<string>();
            this.pendingLogEntries = new List<string>();

            // Turned off so AddRange in TimerHandler does not notify; the handler sends one
            // notification itself after the batch.
            this.logEntries.AutoNotificationEnabled = false;

            // Outside diagnostics mode no appender is registered and no timer exists, so
            // LogEntries stays empty.
            if (App.IsDiagnostics)
            {
                this.name = "Viewer";

                // Registers this instance as a log4net appender, so DoAppend receives logging
                // events.
                var ac = BasicConfigurator.Configure(this);
                // This constructor overload starts the timer at once; ticks run on the
                // application's dispatcher, so logEntries is touched only on the UI thread.
                this.timer = new System.Windows.Threading.DispatcherTimer(new TimeSpan(0, 0, 0, 0, 500), System.Windows.Threading.DispatcherPriority.Render, this.TimerHandler, System.Windows.Application.Current.Dispatcher);
            }
        }

        #region Properties

        /// <summary>
        /// Gets all log entries.
        /// </summary>
        public ObservableCollection<string> LogEntries => this.logEntries;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get => this.name;
            set => this.name = value;
        }

        #endregion

        private void TimerHandler(object? sender, EventArgs e)
        {
            var lockTaken = false;

            try
            {
                // Same lock as DoAppend, which may run on other threads while the buffer is
                // drained.
                Monitor.Enter(this.pendingLogEntries, ref lockTaken);
                var count = this.pendingLogEntries.Count;

                if (count > 0)
                {
                    // Trims the oldest displayed lines so that displayed plus pending is at most
                    // 100. For example, 95 shown and 10 pending gives removeCount 5, leaving 90
                    // before the 10 are added. Since pending never exceeds 100, removeCount never
                    // exceeds the shown count.
                    for (var removeCount = this.logEntries.Count + count - DisplayedLoggerEntriesCount; removeCount > 0; removeCount--)
                    {
                        this.logEntries.RemoveAt(0);
                    }

                    this.logEntries.AddRange(this.pendingLogEntries);
                    this.pendingLogEntries.Clear();
                    this.logEntries.SendNotifications();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.pendingLogEntries);
                }
            }
        }

        /// <summary>
        /// Closes the appender.
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// Executes the appender.
        /// </summary>
        /// <param name="loggingEvent">The logging event.</param>
        public void DoAppend(LoggingEvent loggingEvent)
        {
            // DEBUG events are dropped before any formatting.
            switch (loggingEvent.Level.ToString())
            {
                case "DEBUG": return;
            }
            // Keeps only the last dotted segment of the logger name; for 'A.B.Worker' the line
            // shows 'Worker', and a name with no non-empty segment gives an empty string.
            var l = loggingEvent.LoggerName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            var log = l.Length > 0 ? l[l.Length - 1].Trim() : string.Empty;

            // Formats the line as date, time, level in brackets, logger segment and message, using
            // the local clock at append time rather than the event's own timestamp.
            var m = string.Concat(DateTime.Now.ToShortDateString(), " ", DateTime.Now.ToLongTimeString(), " [", loggingEvent.Level.DisplayName, "] ", log, ": ", loggingEvent.RenderedMessage);

            var lockTaken = false;

            try
            {
                Monitor.Enter(this.pendingLogEntries, ref lockTaken);

                // When the timer has not drained the buffer for a while, the buffer keeps only the
                // newest 100 lines by dropping the oldest.
                if (this.pendingLogEntries.Count >= DisplayedLoggerEntriesCount)
                {
                    this.pendingLogEntries.RemoveAt(0);
                }

                this.pendingLogEntries.Add(m);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.pendingLogEntries);
                }
            }
        }
    }
}
