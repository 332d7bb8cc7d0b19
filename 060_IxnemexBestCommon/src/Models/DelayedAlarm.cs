/*
 * Alarm whose re-evaluation is deferred. Instead of handing its parameters to the base class, it
 * listens to each parameter's PropertyChanged itself. When a parameter changes, it either arms a
 * dispatcher timer shared with other alarms or updates at once when no timer was supplied. Every
 * alarm subscribed to the shared timer runs Update and reports IsTripped on each tick, whichever
 * alarm's parameter changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ixnemex.Alarms.Models;
using System.ComponentModel;
using System.Linq;
using System.Windows.Threading;
using Ixnemex.Core.Models;
namespace Ixnemex.Best.Common.Models
{
    public abstract class DelayedAlarm : Ixnemex.Alarms.Models.Alarm
    {
        private readonly System.Windows.Threading.DispatcherTimer _SharedTimer;
        protected DelayedAlarm(System.Windows.Threading.DispatcherTimer sharedTimer, System.Collections.Generic.IEnumerable<Ixnemex.Core.Models.Parameter> parameters, System.Collections.Generic.IDictionary<int, Ixnemex.Core.Models.AlarmType> alarmTypeDictionary) : base(System.Linq.Enumerable.Empty<Ixnemex.Core.Models.Parameter>(), alarmTypeDictionary)
        {
            if (sharedTimer != null)
            {
                this._SharedTimer = sharedTimer;
                sharedTimer.Tick += new System.EventHandler(this.SharedTimerTick);
            }
            // parameters must not be null, since it is enumerated directly.
            using (var enumerator = parameters.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    enumerator.Current.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.TripParameterChanged);
                }
            }
        }
        void SharedTimerTick(object sender, System.EventArgs e)
        {
            this.Update();
            base.OnPropertyChanged("IsTripped");
        }
        public override void TripParameterChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this._SharedTimer != null)
            {
                // Each parameter change sets the interval to three seconds and starts the timer,
                // so the update runs from a dispatcher tick rather than inside the change
                // notification.
                this._SharedTimer.Interval = System.TimeSpan.FromSeconds(3.0);
                this._SharedTimer.Start();
            }
            else
            {
                this.SharedTimerTick(this, e);
            }
        }
    }
}
