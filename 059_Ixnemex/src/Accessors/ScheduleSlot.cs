/*
 * Holds one schedule slot as a bindable item, and most property setters store the value and raise
 * PropertyChanged so a bound view refreshes. The constructor sets a default time window of
 * midnight to 23:45 and records day, period, start and profile. It then decides from the start
 * value whether the time-and-profile editor is shown. Day and Period are plain auto-properties and
 * raise no notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#pragma warning disable CS8603, CS8625, CS0067

namespace Accessors;

internal class ScheduleSlot : INotifyPropertyChanged
{
    private int _start;

    private int _profile;

    public int Start
    {
        get => _start;
        set
        {
            _start = value;

            this.RaisePropertyChanged();
        }
    }

    public int Profile
    {
        get => _profile;
        set
        {
            _profile = value;

            this.RaisePropertyChanged();
        }
    }

    private System.TimeSpan _startTime;

    public System.TimeSpan StartTime
    {
        get => _startTime;

        set
        {
            _startTime = value;

            this.RaisePropertyChanged(nameof(this.StartTime));
        }
    }

    private System.TimeSpan _endTime;

    public System.TimeSpan EndTime
    {
        get => _endTime;

        set
        {
            _endTime = value;

            this.RaisePropertyChanged(nameof(this.EndTime));
        }
    }

    private bool _isDeleteVisible;

    public bool IsDeleteVisible
    {
        get => _isDeleteVisible;

        set
        {
            _isDeleteVisible = value;

            this.RaisePropertyChanged(nameof(this.IsDeleteVisible));
        }
    }

    private bool _isAddVisible;

    public bool IsAddVisible
    {
        get => _isAddVisible;

        set
        {
            _isAddVisible = value;

            this.RaisePropertyChanged();
        }
    }

    private bool _isTimeProfileVisible;

    public bool IsTimeProfileVisible
    {
        get => _isTimeProfileVisible;

        set
        {
            _isTimeProfileVisible = value;

            this.RaisePropertyChanged();
        }
    }

    public ScheduleSlot(int day, int period, int start, int profile)
    {
        // A start of 97 is lowered to 96 before it is stored, so passing 97 gives Start == 96 and,
        // because that is not zero, IsTimeProfileVisible == true.
        if(start == 97)
        {
            start = 96;
        }

        // These go through the notifying setters, but no handler can be attached before the
        // constructor returns, so nothing observes these events.
        this.StartTime = new TimeSpan(0, 0, 0);
        this.EndTime = new TimeSpan(23, 45, 0);

        this.Day = day;
        this.Period = period;
        this.Start = start;
        this.Profile = profile;

        // Only a start of exactly zero hides the time/profile editor; any other value, negative
        // ones included, shows it.
        if(start == 0)
        {
            this.IsTimeProfileVisible = false;
        }
        else
        {
            this.IsTimeProfileVisible = true;
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters that pass nameof and
    /// setters that pass nothing produce the same event argument.
    /// </summary>
    private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Day and Period raise no PropertyChanged, so changes made after construction are not pushed
    /// to bindings.
    /// </summary>
    public int Day { get; set; }

    public int Period { get; set; }
}
