// Ignore Spelling: Profile Schedule

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accessors;

#pragma warning disable CS8603, CS8625, CS0067

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;

/// <summary>
/// Interaction logic for DayScheduleControl.xaml
/// </summary>
public partial class DayScheduleControl : UserControl, INotifyPropertyChanged
{
    /// <summary>
    /// Changing TimeNumber runs OnControlChanged, which calls UpdateFromPresent to rebuild
    /// TimeValue and SelectedProfileModel from the dependency properties; the default is 0.
    /// </summary>
    private static readonly DependencyProperty TimeNumberProperty = DependencyProperty.Register(nameof(TimeNumber), typeof(int), typeof(DayScheduleControl), new PropertyMetadata(0, OnControlChanged));

    private DateTime _timeValue;

    /// <summary>
    /// Stays true except while UpdateFromPresent runs. While it is false, the TimeValue and
    /// SelectedProfileModel setters do not write back into the dependency properties, which stops a
    /// property-changed loop.
    /// </summary>
    private bool _blockChange = true;

    private bool _isUpdatingTime;

    public DateTime TimeValue
    {
        get => _timeValue;
        set
        {
            // Only changes made outside UpdateFromPresent map back to TimeNumber, and only on a
            // quarter-hour boundary. For example 06:30 is 390 minutes, 390/15 + 1 = 27. An
            // off-grid time such as 06:10 is stored but leaves TimeNumber unchanged.
            if(_blockChange)
            {
                var d = value.TimeOfDay;
                if(d.TotalMinutes % 15 == 0)
                {
                    var i = d.TotalMinutes / 15.0 + 1.0;
                    TimeNumber = (int)i;
                }
            }

            // Setting TimeNumber above can re-enter this setter through UpdateFromPresent, but
            // this assignment runs afterwards, so the caller's value is the one kept.
            _timeValue = value;

            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// Like TimeNumber, any change to SelectedProfile reruns UpdateFromPresent.
    /// </summary>
    private static readonly DependencyProperty SelectedProfileProperty = DependencyProperty.Register(nameof(SelectedProfile), typeof(int), typeof(DayScheduleControl), new PropertyMetadata(0, OnControlChanged));
    private ObservableCollection<Profile> _profiles;
    private Profile _selectedProfileModel;

    public int SelectedProfile
    {
        get => (int)GetValue(SelectedProfileProperty);
        set => SetValue(SelectedProfileProperty, value);
    }

    public ObservableCollection<Profile> Profiles
    {
        get => _profiles;
        set => _profiles = value;
    }

    public Profile SelectedProfileModel
    {
        get => _selectedProfileModel;
        set
        {
            _selectedProfileModel = value;

            // A selection made by the user is pushed into SelectedProfile as the profile's number,
            // which in turn reruns UpdateFromPresent.
            if(_blockChange)
            {
                SelectedProfile = _selectedProfileModel.ProfileNumber;
            }

            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// StartTime and EndTime have no change callback, so setting them never reruns
    /// UpdateFromPresent. A binding that writes the dependency property directly skips the CLR
    /// setter and its RaisePropertyChanged.
    /// </summary>
    private static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register(nameof(StartTime), typeof(TimeSpan), typeof(DayScheduleControl));

    public TimeSpan StartTime
    {
        get => (TimeSpan)GetValue(StartTimeProperty);
        set
        {
            SetValue(StartTimeProperty, value);

            RaisePropertyChanged();
        }
    }

    private static readonly DependencyProperty EndTimeProperty = DependencyProperty.Register(nameof(EndTime), typeof(TimeSpan), typeof(DayScheduleControl));

    public TimeSpan EndTime
    {
        get => (TimeSpan)GetValue(EndTimeProperty);
        set
        {
            SetValue(EndTimeProperty, value);

            RaisePropertyChanged();
        }
    }

    public DayScheduleControl()
    {
        InitializeComponent();

        this.Profiles = new ObservableCollection<Profile>();

        // Builds profiles numbered 0 to 9 once; the combo box lists exactly these.
        for(int i = 0; i < 10; i++)
        {
            this.Profiles.Add(new Profile() { ProfileNumber = i });
        }

        profileComboBox.ItemsSource = this.Profiles;

        // Runs once the control loads, so values bound before loading are shown.
        Loaded += (_, _) => UpdateFromPresent();
    }

    /// <summary>
    /// Snaps the picker to a quarter-hour grid, rounding up when the time moved forward and down
    /// when it moved back, and wraps values that fall outside the picker's StartTime..EndTime. The
    /// flag is needed because writing timePicker.Value below raises this handler again.
    /// </summary>
    private void TimePicker_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        if(_isUpdatingTime)
        {
            return;
        }

        if(!timePicker.Value.HasValue)
        {
            return;
        }

        _isUpdatingTime = true;

        var value = timePicker.Value.Value;
        // The first value, which has no old value, is left as it is.
        if(e.OldValue != null)
        {
            var change = ((DateTime)e.NewValue).Subtract((DateTime)e.OldValue);
            if(change.TotalMinutes > 0)
            {
                // Rounds up to the next quarter. For example 10:07 gives 7/15 = 0, then 1, so
                // 10:15. For 10:50 the count reaches 4, so it resets to 0 and the hour advances,
                // giving 11:00.
                if(value.Minute % 15 != 0)
                {
                    var minutes = value.Minute / 15;
                    minutes++;
                    if(minutes >= 4)
                    {
                        minutes = 0;
                        value = value.AddHours(1);
                    }

                    value = value.AddMinutes(-value.Minute);
                    value = value.AddMinutes(minutes * 15);
                }

                // Past the end minute within the end hour, the hour is cleared and the start
                // minutes are used. The next check then lifts the hour, so the value lands on
                // StartTime.
                if(value.Hour == timePicker.EndTime.Hours && value.Minute > timePicker.EndTime.Minutes)
                {
                    value = value.AddHours(-value.Hour);
                    value = value.AddMinutes(-value.Minute);
                    value = value.AddMinutes(timePicker.StartTime.Minutes);
                }

                // An hour outside the range is replaced by StartTime.Hours, and the minutes are
                // kept.
                if(value.Hour > timePicker.EndTime.Hours || value.Hour < timePicker.StartTime.Hours)
                {
                    value = value.AddHours(-value.Hour);
                    value = value.AddHours(timePicker.StartTime.Hours);
                }
            }
            else
            {
                // Rounds down to the lower quarter, so 10:07 becomes 10:00.
                if(value.Minute % 15 != 0)
                {
                    var minutes = value.Minute / 15;
                    if(minutes < 0)
                    {
                        minutes = 3;
                    }

                    value = value.AddMinutes(-value.Minute);
                    value = value.AddMinutes(minutes * 15);
                }

                // Before the start minute within the start hour, the time wraps to
                // 23:EndTime.Minutes. If 23 is past EndTime.Hours, the next check pulls it to
                // EndTime.
                if(value.Hour == timePicker.StartTime.Hours && value.Minute < timePicker.StartTime.Minutes)
                {
                    value = value.AddHours(-value.Hour);
                    value = value.AddHours(23);
                    value = value.AddMinutes(-value.Minute);
                    value = value.AddMinutes(timePicker.EndTime.Minutes);
                }

                // An hour outside the range is set to EndTime exactly.
                if(value.Hour < timePicker.StartTime.Hours || value.Hour > timePicker.EndTime.Hours)
                {
                    value = value.AddHours(-value.Hour);
                    value = value.AddHours(timePicker.EndTime.Hours);
                    value = value.AddMinutes(-value.Minute);
                    value = value.AddMinutes(timePicker.EndTime.Minutes);
                }
            }

            // Writing the value back raises ValueChanged again, and the _isUpdatingTime flag makes
            // that call return at once.
            timePicker.Value = new DateTime?(value);
        }

        _isUpdatingTime = false;
    }

    /// <summary>
    /// TimeNumber is a 1-based quarter-hour index: hour = (n-1)/4 and minutes = ((n-1)%4)*15. For
    /// example 27 gives 06:30, 97 gives hour 24, which becomes 00:00, and 0 or less gives midnight.
    /// Values above 97 give hours past 24, which the DateTime constructor rejects.
    /// </summary>
    private void UpdateFromPresent()
    {
        // With the flag false, the assignments below do not write back into TimeNumber or
        // SelectedProfile, so they do not trigger this method again.
        _blockChange = false;

        if(this.TimeNumber > 0)
        {
            var hour = (this.TimeNumber - 1) / 4;
            var minutes = ((this.TimeNumber - 1) % 4) * 15;
            if(hour == 24)
            {
                hour = 0;
            }

            this.TimeValue = new DateTime(1980, 1, 1, hour, minutes, 0);
        }
        else
        {
            this.TimeValue = new DateTime(1980, 1, 1, 0, 0, 0);
        }

        // First throws InvalidOperationException when SelectedProfile is outside 0..9, because no
        // matching entry exists.
        this.SelectedProfileModel = this.Profiles
                                        .Where(p => p.ProfileNumber == this.SelectedProfile)
                                        .First();

        _blockChange = true;
    }

    public int TimeNumber
    {
        get => (int)GetValue(TimeNumberProperty);
        set => SetValue(TimeNumberProperty, value);
    }

    /// <summary>
    /// Shared callback for TimeNumber and SelectedProfile.
    /// </summary>
    private static void OnControlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((DayScheduleControl)d).UpdateFromPresent();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// A plain item with no change notification; in this control ProfileNumber is set only when the
    /// list is built.
    /// </summary>
    public class Profile
    {
        private int _profileNumber;

        public int ProfileNumber
        {
            get => _profileNumber;
            set => _profileNumber = value;
        }

        public Brush ProfileBrush => BrushPalette.GetBrushFromProfile(ProfileNumber);

        /// <summary>
        /// The display name is one-based, so profile 0 shows as "1".
        /// </summary>
        public string ProfileName => string.Format("{0}", ProfileNumber + 1);
    }
}
