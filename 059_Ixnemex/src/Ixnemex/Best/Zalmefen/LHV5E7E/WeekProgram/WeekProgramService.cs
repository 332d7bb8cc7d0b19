/*
 * Keeps editable models in step with project parameters for a week heating program: seven days of
 * four periods, each a start time and a profile number, plus ten profiles, each a setpoint and a
 * fan mode. UpdateModels fills both model lists from the parameters' actual, default or user
 * values and must run first, since the other methods index lists that start out empty.
 * SetDayPrograms and UpdateProfiles take edited models back in, and SaveToParameters writes the
 * models to the parameters' user values. Parameter change events rebuild the models only while
 * actual or default values are shown. Dispose detaches those event handlers.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;


namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    public class WeekProgramService : INotifyPropertyChanged, IDisposable
    {
        #region Fields
        /// <summary>
        /// Property names raised through PropertyChanged; they match the DayProgramModels and
        /// ProfileModels properties, so bindings to those properties refresh.
        /// </summary>
        public const string DAYPROGRAMMODELS = "DayProgramModels";
        public const string PROFILEMODELS = "ProfileModels";

        /// <summary>
        /// Holds two bit flags: bit value 1 for Monday to Friday and bit value 2 for Saturday and
        /// Sunday.
        /// </summary>
        private ParameterNumeric orientationState;

        private const string SETUP_APP = "_USER.Program.Setup";
        private const string BACKUP_DATA = "_USER.Program.BackupData";

        /// <summary>
        /// Bit masks that are ORed together, so a stored value of 3 means both groups are set.
        /// </summary>
        private const byte ORIENTATION_MONDAY_FRIDAY = 1;
        private const byte ORIENTATION_SATURDAY_SONDAY = 2;

        /// <summary>
        /// Records which value set the models were last loaded from; the change handlers check it
        /// to decide whether to reload.
        /// </summary>
        private ItemValue currentItemValue;
        private bool isEditMondayFriday;
        private bool isEditSaturdaySunday;
        private bool disposed;

        /// <summary>
        /// Index i holds the parameter for profile P(i+1), so a profile number from 0 to 9 indexes
        /// this list and profileModels directly.
        /// </summary>
        private readonly List<ParameterNumeric> pSetpoints = new List<ParameterNumeric>();
        private readonly List<ParameterNumeric> fanModes = new List<ParameterNumeric>();

        /// <summary>
        /// One list per day, Day1 first, each holding eight parameters that alternate time and
        /// profile: index 2*per is the start time of period per, and 2*per+1 is its profile.
        /// </summary>
        private readonly List<List<ParameterNumeric>> profilePrograms = [];

        private readonly List<DayProgramModel> dayProgramModels = [];
        private readonly List<ProfileModel> profileModels = [];
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Looks up every parameter by name and subscribes to its changes; the model lists stay
        /// empty until UpdateModels runs.
        /// </summary>
        public WeekProgramService(IDataService dataService)
        {
            var project = dataService.GetProjectManager().ProjectContext.CurrentProject;

            for (int i = 1; i <= 10; i++)
            {
                pSetpoints.Add(project.GetParameter<ParameterNumeric>($"_USER.Profile.P{i}SetPoint"));
                fanModes.Add(project.GetParameter<ParameterNumeric>($"_USER.Profile.P{i}FanMode"));
            }

            for (int i = 1; i <= 7; i++)
            {
                profilePrograms.Add([]);
                for (int j = 1; j <= 4; j++)
                {
                    profilePrograms[i - 1].Add(project.GetParameter<ParameterNumeric>($"_USER.Program.Day{i}.Period{j}Time"));
                    profilePrograms[i - 1].Add(project.GetParameter<ParameterNumeric>($"_USER.Program.Day{i}.Period{j}Profile"));
                }
            }

            orientationState = project.GetParameter<ParameterNumeric>("_USER.Program.SetupEntryDay");

            foreach (var item in pSetpoints)
            {
                item.PropertyChanged += _PropertyChanged_1F;
            }

            foreach (var item in fanModes)
            {
                item.PropertyChanged += _PropertyChanged_1F;
            }

            foreach (var programDay in profilePrograms)
            {
                foreach (var item in programDay)
                {
                    item.PropertyChanged += _PropertyChanged_2F;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Constructors

        #region Properties
        public IList<DayProgramModel> DayProgramModels
        {
            get => dayProgramModels;
        }

        public IList<ProfileModel> ProfileModels
        {
            get { return profileModels; }
        }

        public ItemValue CurrentItemValue
        {
            get { return currentItemValue; }
            set { currentItemValue = value; }
        }

        public bool IsEditMondayFriday
        {
            get { return isEditMondayFriday; }
            set { isEditMondayFriday = value; }
        }

        public bool IsEditSaturdaySunday
        {
            get { return isEditSaturdaySunday; }
            set { isEditSaturdaySunday = value; }
        }
        #endregion Properties
        #region Methods
        /// <summary>
        /// Copies only FanMode and SetPoint onto the existing model whose index equals
        /// ProfileNumber; Active and the limits are kept, and a ProfileNumber outside 0 to 9
        /// throws.
        /// </summary>
        internal void UpdateProfiles(IEnumerable<ProfileModel> collectionProfileModels)
        {
            foreach (var item in collectionProfileModels)
            {
                profileModels[item.ProfileNumber].FanMode = item.FanMode;
                profileModels[item.ProfileNumber].SetPoint = item.SetPoint;
            }

            OnPropertyChanged(PROFILEMODELS);
        }

        /// <summary>
        /// Replaces the seven day models by reference, so the input needs at least seven entries.
        /// Active flags and previous-day profiles are then recomputed from the new days.
        /// </summary>
        internal void SetDayPrograms(IList<DayProgramModel> collectionDayProgramModels)
        {
            for (int i = 0; i < 7; i++)
            {
                dayProgramModels[i] = collectionDayProgramModels[i];
            }

            UpdateActiveProfileModels();
            UpdateDayProfileModelPreviousDay();

            OnPropertyChanged(DAYPROGRAMMODELS);
        }

        /// <summary>
        /// Writes only user values; actual and default values are left untouched.
        /// </summary>
        internal void SaveToParameters()
        {
            for (int day = 0; day < 7; day++)
            {
                int idx = 0;
                for (int per = 0; per < 4; per++)
                {
                    profilePrograms[day][idx].UserValue = (double)dayProgramModels[day][per].Start;
                    profilePrograms[day][idx + 1].UserValue = (double)dayProgramModels[day][per].Profile;
                    idx += 2;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                pSetpoints[i].UserValueAsString = profileModels[i].SetPoint;
                fanModes[i].UserValueAsString = profileModels[i].FanMode;
            }

            byte valueOrientationState = 0;
            // For a byte, default is 0, so a cleared flag leaves the accumulated value unchanged;
            // with both flags set the result is 1 | 2 = 3.
            valueOrientationState |= IsEditMondayFriday ? ORIENTATION_MONDAY_FRIDAY : default;
            valueOrientationState |= IsEditSaturdaySunday ? ORIENTATION_SATURDAY_SONDAY : default;

            orientationState.UserValue = valueOrientationState;
        }

        /// <summary>
        /// Sets CurrentItemValue first so that handlers fired during the reload see the new mode.
        /// </summary>
        public void UpdateModels(ItemValue itemValue)
        {
            var value = itemValue;

            CurrentItemValue = itemValue;

            // Day programs load before profiles because UpdateProfileModels marks Active profiles
            // from dayProgramModels.
            UpdateDayProgramModels(value);
            UpdateProfileModels(value);

            // Default mode, or a missing stored value, leaves both edit flags as they were.
            if (value == ItemValue.ActualValue && orientationState.ActualValue.HasValue)
            {
                // Example: a stored value of 2 gives 2 & 1 = 0, so Monday to Friday is false, and
                // 2 & 2 = 2, so Saturday and Sunday is true.
                IsEditMondayFriday = ((byte)orientationState.ActualValue.Value & ORIENTATION_MONDAY_FRIDAY) == ORIENTATION_MONDAY_FRIDAY;
                IsEditSaturdaySunday = ((byte)orientationState.ActualValue.Value & ORIENTATION_SATURDAY_SONDAY) == ORIENTATION_SATURDAY_SONDAY;
            }
            else if (value == ItemValue.UserValue && orientationState.UserValue.HasValue)
            {
                IsEditMondayFriday = ((byte)orientationState.UserValue.Value & ORIENTATION_MONDAY_FRIDAY) == ORIENTATION_MONDAY_FRIDAY;
                IsEditSaturdaySunday = ((byte)orientationState.UserValue.Value & ORIENTATION_SATURDAY_SONDAY) == ORIENTATION_SATURDAY_SONDAY;
            }
        }
        #endregion Methods
        #region Incoming Calls
        /// <summary>
        /// Only actual and default changes trigger a reload. In user mode, edits live in the models
        /// until SaveToParameters, so user-value changes from outside are not pulled back in. The
        /// active profiles are then recomputed from the new days.
        /// </summary>
        private void _PropertyChanged_2F(object? sender, PropertyChangedEventArgs e)
        {
            if ((CurrentItemValue == ItemValue.ActualValue && e.PropertyName == nameof(ParameterNumeric.ActualValue))
                || (CurrentItemValue == ItemValue.DefaultValue) && e.PropertyName == nameof(ParameterNumeric.DefaultValue))
            {
                UpdateDayProgramModels(CurrentItemValue);
                UpdateActiveProfileModels();
                // Raised again because Active flags changed; DAYPROGRAMMODELS was already raised
                // inside UpdateDayProgramModels.
                OnPropertyChanged(PROFILEMODELS);
            }
        }

        private void _PropertyChanged_1F(object? sender, PropertyChangedEventArgs e)
        {
            if ((CurrentItemValue == ItemValue.ActualValue && e.PropertyName == nameof(ParameterNumeric.ActualValue))
                || (CurrentItemValue == ItemValue.DefaultValue) && e.PropertyName == nameof(ParameterNumeric.DefaultValue))
            {
                // Rebuilds all ten profile models, which also recomputes their Active flags.
                UpdateProfileModels(CurrentItemValue);
            }
        }
        #endregion Incoming Calls
        #region Private Methods
        /// <summary>
        /// Rebuilds all seven days from scratch. A missing value becomes 0 through
        /// GetValueOrDefault, and the double is truncated by the int cast, so 7.9 becomes 7.
        /// </summary>
        private void UpdateDayProgramModels(ItemValue itemValue)
        {
            dayProgramModels.Clear();
            for (int day = 0; day < 7; day++)
            {
                var dayProgramModel = new DayProgramModel();

                int idx = 0;
                for (int per = 0; per < 4; per++)
                {
                    // For an item value other than these three, the period is not set and keeps
                    // whatever DayProgramModel starts with.
                    if (itemValue == ItemValue.ActualValue)
                    {
                        dayProgramModel.SetPeriod(per, new PeriodModel(
                            (int)profilePrograms[day][idx].ActualValue.GetValueOrDefault(),
                            (int)profilePrograms[day][idx + 1].ActualValue.GetValueOrDefault()));
                    }
                    else if (itemValue == ItemValue.DefaultValue)
                    {
                        dayProgramModel.SetPeriod(per, new PeriodModel(
                        (int)profilePrograms[day][idx].DefaultValue.GetValueOrDefault(),
                        (int)profilePrograms[day][idx + 1].DefaultValue.GetValueOrDefault()));
                    }
                    else if (itemValue == ItemValue.UserValue)
                    {
                        dayProgramModel.SetPeriod(per, new PeriodModel(
                        (int)profilePrograms[day][idx].UserValue.GetValueOrDefault(),
                        (int)profilePrograms[day][idx + 1].UserValue.GetValueOrDefault()));
                    }

                    idx += 2;
                }

                dayProgramModels.Add(dayProgramModel);
            }
            UpdateDayProfileModelPreviousDay();
            OnPropertyChanged(DAYPROGRAMMODELS);
        }

        /// <summary>
        /// Gives each day the profile in force when it begins: the profile of the last enabled
        /// period, in period order rather than start-time order, on the nearest earlier day that
        /// has one. Days with no enabled period pass the value on unchanged.
        /// </summary>
        private void UpdateDayProfileModelPreviousDay()
        {
            int profileLastFoundInDay = 0;
            // Start at Monday and find the last profile on Sunday
            for (int day = 0; day < 7; day++)
            {
                dayProgramModels[day].ProfilePreviousDay = profileLastFoundInDay;
                for (int per = 0; per < 4; per++)
                {
                    // A start of 0 marks a disabled period, so its profile is ignored.
                    if (dayProgramModels[day][per].Start == 0) continue;

                    profileLastFoundInDay = dayProgramModels[day][per].Profile;
                }
            }
            // Monday got Sundays last profile state
            dayProgramModels[0].ProfilePreviousDay = profileLastFoundInDay;

            // Only PROFILEMODELS is raised here; callers raise DAYPROGRAMMODELS themselves.
            OnPropertyChanged(PROFILEMODELS);
        }

        private void UpdateProfileModels(ItemValue itemValue)
        {
            profileModels.Clear();

            // One fan-mode name list, taken from the first fan-mode parameter, is shared by all
            // ten profiles.
            var items = fanModes[0].Enum.ValueNames.Select(c => c.Name);
            for (int i = 0; i < 10; i++)
            {
                // The unit stays empty when the setpoint parameter has none.
                string unit = string.Empty;
                if (pSetpoints[i].Unit != null)
                {
                    unit = pSetpoints[i].Unit.Name;
                }

                if (itemValue == ItemValue.ActualValue)
                {
                    profileModels.Add(new ProfileModel(
                    i,
                   pSetpoints[i].ActualValueAsString,
                   pSetpoints[i].MinValue,
                   pSetpoints[i].MaxValue,
                   unit,
                   fanModes[i].ActualValueAsString,
                   items));
                }
                else if (itemValue == ItemValue.DefaultValue)
                {
                    profileModels.Add(new ProfileModel(
                    i,
                   pSetpoints[i].DefaultValueAsString,
                   pSetpoints[i].MinValue,
                   pSetpoints[i].MaxValue,
                   unit,
                   fanModes[i].DefaultValueAsString,
                   items));
                }
                else if (itemValue == ItemValue.UserValue)
                {
                    profileModels.Add(new ProfileModel(
                    i,
                   pSetpoints[i].UserValueAsString,
                   pSetpoints[i].MinValue,
                   pSetpoints[i].MaxValue,
                   unit,
                   fanModes[i].UserValueAsString,
                   items));
                }
            }

            // Needs day models to be loaded already; if dayProgramModels is empty, every profile
            // ends up inactive.
            UpdateActiveProfileModels();

            OnPropertyChanged(PROFILEMODELS);
        }

        /// <summary>
        /// Clears every Active flag, then marks each profile used by an enabled period on any day.
        /// Profile numbers must lie in 0 to 9, because they index profileModels directly.
        /// </summary>
        private void UpdateActiveProfileModels()
        {
            // Clean profileModels
            foreach (var item in profileModels)
            {
                item.Active = false;
            }
            // Make them active if they are in a period that is enabled
            foreach (var day in dayProgramModels)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (day[i].Start == 0) continue;

                    profileModels[day[i].Profile].Active = true;
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Raised synchronously on the calling thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Private Methods
        #region IDisposable
        /// <summary>
        /// The disposed flag makes repeated calls do nothing. When disposing is false, only the
        /// flag is set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    foreach (var item in pSetpoints)
                    {
                        item.PropertyChanged -= _PropertyChanged_1F;
                    }

                    foreach (var item in fanModes)
                    {
                        item.PropertyChanged -= _PropertyChanged_1F;
                    }

                    foreach (var programDay in profilePrograms)
                    {
                        foreach (var item in programDay)
                        {
                            item.PropertyChanged -= _PropertyChanged_2F;
                        }
                    }
                }

                disposed = true;
            }
        }

        /// <summary>
        /// Detaches every parameter handler so that later parameter changes no longer reach this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
        }
        #endregion
    }
}
