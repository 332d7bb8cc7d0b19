/*
 * Builds a seven-by-four grid of ScheduleSlot objects from the service's day programs, one row per
 * day with up to four periods each, and keeps that grid consistent while the user edits it. Every
 * PropertyChanged raised by a slot goes to TimeViewModel_PropertyChanged. When the matching
 * checkbox is set, that handler copies row 1 onto rows 2–5 and row 6 onto row 0, then recomputes
 * the displayed start and end times. Add and Delete move the buttons so that only the first empty
 * period offers add and only the last filled one offers delete. OK writes the grid and the
 * checkbox states back to the service and sends the apply message; Cancel sends the close message.
 */
using System.Collections.Generic;
// using BEST.Common.Behaviours; (no such namespace in this version)
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;

namespace Accessors
{
    internal class WeekScheduleViewModel : ViewModelBase
    {
        private readonly WeekProgramService _weekProgService;
        private bool _isCheckedEditMondayFriday;
        private bool _isCheckedEditSaturdaySunday;
        private bool _isNotEnabledTuesdayFriday = true;
        private bool _isNotEnabledSatSunday = true;

        public WeekScheduleViewModel(WeekProgramService weekProgService)
        {
            _weekProgService = weekProgService;
            OkCommand = new RelayCommand(OkCommandExecuted);
            CancelCommand = new RelayCommand(CancelCommandExecuted);
            AddCommand = new RelayCommand<ScheduleSlot>(AddCommandExecuted);
            DeleteCommand = new RelayCommand<ScheduleSlot>(DeleteCommandExecuted);

            // Set while the grid is built so that any UpdateStartEndTimes call reached through
            // slot events returns early. Without it, its loop over seven rows would index rows
            // that do not exist yet.
            _refreshingEndTime = true;
            DaySchedules = [];

            for (int i = 0; i < 7; i++)
            {
                DaySchedules.Add([]);
                for (int j = 0; j < 4; j++)
                {
                    // The slot is subscribed before its visibility flags are set below, so those
                    // assignments can already reach the handler.
                    var tvm = new ScheduleSlot(i, j, weekProgService.DayProgramModels[i][j].Start, weekProgService.DayProgramModels[i][j].Profile);
                    tvm.PropertyChanged += TimeViewModel_PropertyChanged;
                    DaySchedules[i].Add(tvm);

                    // A Start of 0 marks an unused period. For example, in row 5,20,0,0 the check
                    // at j = 2 gives period 1 delete and period 2 add.
                    if (j > 0)  // periods 2-4
                    {
                        if (DaySchedules[i][j].Start == 0)
                        {
                            if (DaySchedules[i][j - 1].Start != 0)
                            {
                                DaySchedules[i][j - 1].IsDeleteVisible = true;
                                DaySchedules[i][j].IsAddVisible = true;
                            }
                        }
                        else if (j == 3)                    //    5  20  40  50     =>  delete command visible on period 4
                        {
                            DaySchedules[i][j].IsDeleteVisible = true; // if that startvalue != 0 => make delete visible to start time
                        }
                    }
                    else
                    {
                        if (DaySchedules[i][j].Start == 0)   //     0   0   0   0    =>  add command visible on period 1
                        {
                            DaySchedules[i][j].IsAddVisible = true;
                        }
                    }
                }
            }
            _refreshingEndTime = false;

            // Both sync guards are raised while the checkboxes are restored, so the setters only
            // update the enabled flags. Otherwise they would copy row 1 over rows 2–5 and row 6
            // over row 0, replacing the programs just loaded.
            _keepViewModelsSynchronous = true;
            _keepWeekendSynchronous = true;
            // init checkboxes
            IsCheckedEditMondayFriday = weekProgService.IsEditMondayFriday;
            IsCheckedEditSaturdaySunday = weekProgService.IsEditSaturdaySunday;
            _keepViewModelsSynchronous = false;
            _keepWeekendSynchronous = false;
        }

        public bool IsNotEnabledTuesdayFriday
        {
            get { return _isNotEnabledTuesdayFriday; }
            set
            {
                _isNotEnabledTuesdayFriday = value;
                RaisePropertyChanged(nameof(IsNotEnabledTuesdayFriday));
            }
        }
        public bool IsNotEnabledSatSunday
        {
            get { return _isNotEnabledSatSunday; }
            set
            {
                _isNotEnabledSatSunday = value;
                RaisePropertyChanged(nameof(IsNotEnabledSatSunday));
            }
        }
        /// <summary>
        /// Checking this copies row 1 onto rows 2–5 at once (unless the guard is set), and the copy
        /// is repeated after every later slot change.
        /// </summary>
        public bool IsCheckedEditMondayFriday
        {
            get { return _isCheckedEditMondayFriday; }
            set
            {
                _isCheckedEditMondayFriday = value;
                IsNotEnabledTuesdayFriday = !_isCheckedEditMondayFriday;
                UpdateMondayFriday();
            }
        }
        public bool IsCheckedEditSaturdaySunday
        {
            get { return _isCheckedEditSaturdaySunday; }
            set
            {
                _isCheckedEditSaturdaySunday = value;
                IsNotEnabledSatSunday = !_isCheckedEditSaturdaySunday;
                UpdateSaturdaySunday();
            }
        }

        public RelayCommand OkCommand { get; private set; }
        public RelayCommand CancelCommand { get; private set; }
        public RelayCommand<ScheduleSlot> AddCommand { get; private set; }
        public RelayCommand<ScheduleSlot> DeleteCommand { get; private set; }

        public List<List<ScheduleSlot>> DaySchedules { get; set; }

        /// <summary>
        /// A later period starts at the previous period's Start, so a previous value of 20 gives
        /// 20. Period 0 starts at 1, which UpdateStartEndTimes shows as 00:00.
        /// </summary>
        private void AddCommandExecuted(ScheduleSlot target)
        {
            target.IsAddVisible = false;
            target.IsTimeProfileVisible = true;
            target.IsDeleteVisible = true;
            /*Hide "delete" button of previous period, when adding the new period*/
            if (target.Period > 0)
            {
                target.Start = DaySchedules[target.Day][target.Period - 1].Start;
                DaySchedules[target.Day][target.Period - 1].IsDeleteVisible = false;
            }

            if (target.Period == 0)
            {
                target.Start = 1;
            }
            /* Make "add" button of next period visible, when adding the new period */
            if (target.Period < 3)
            {
                DaySchedules[target.Day][target.Period + 1].IsAddVisible = true;
            }
        }

        /// <summary>
        /// Empties the period by setting Start back to 0, the unused marker, and turns it back into
        /// the row's one add slot.
        /// </summary>
        private void DeleteCommandExecuted(ScheduleSlot target)
        {
            target.IsTimeProfileVisible = false;
            target.IsDeleteVisible = false;
            target.IsAddVisible = true;
            target.Start = 0;
            /*Show "delete" button of previous period, when deleting the new period*/
            if (target.Period > 0)
            {
                DaySchedules[target.Day][target.Period - 1].IsDeleteVisible = true;
            }
            /* Hide buttons of next period, when deleting the new period */
            if (target.Period < 3)
            {
                DaySchedules[target.Day][target.Period + 1].IsAddVisible = false;
            }
        }

        /// <summary>
        /// Reentrancy guard: the copies and time updates below set slot properties that raise
        /// PropertyChanged again. Without it, each nested event would rerun the whole sync.
        /// </summary>
        private bool _handlingPropertyChange;
        private void TimeViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_handlingPropertyChange) return;
            _handlingPropertyChange = true;

            // The copy always runs from row 1 and from row 6, whichever slot raised the event.
            // With a box checked, any change made in rows 2–5 or in row 0 is therefore replaced by
            // the source row.
            if (IsCheckedEditMondayFriday) UpdateMondayFriday();
            if (IsCheckedEditSaturdaySunday) UpdateSaturdaySunday();
            UpdateStartEndTimes();

            _handlingPropertyChange = false;
        }

        private bool _refreshingEndTime;
        /// <summary>
        /// Slot i takes its StartTime from slot i−1's Start, and slot 0 always gets 00:00. Its
        /// EndTime comes from slot i+1's Start, or is 23:45 when that slot is empty or i is 3. A
        /// value s maps to (s−1)/4 hours and ((s−1)%4)·15 minutes, so 29 gives 07:00 and 30 gives
        /// 07:15. For row 5,20,0,0, slot 0 shows 00:00–04:45 and slot 1 shows 01:00–23:45.
        /// </summary>
        private void UpdateStartEndTimes()
        {
            /* this function is necessary because if viewmodel properties are changed 
             * so that the old start value is equal to the start value of the next lower time
             * there won't be a property changed event, therefore it is saved in Start
             * and updated in order to have correct time ranges */
            if (_refreshingEndTime) return;
            _refreshingEndTime = true;

            for (int j = 0; j < 7; j++)
            {
                int hStart = 1;
                for (int i = 0; i < 4; i++)
                {
                    int hTimeStart = (hStart - 1) / 4;
                    int mTimeStart = ((hStart - 1) % 4) * 15;
                    DaySchedules[j][i].StartTime = new System.TimeSpan(hTimeStart, mTimeStart, 0);
                    if (i < 3)
                    {
                        if (DaySchedules[j][i + 1].Start != 0)
                        {
                            hTimeStart = (DaySchedules[j][i + 1].Start - 1) / 4;
                            mTimeStart = ((DaySchedules[j][i + 1].Start - 1) % 4) * 15;
                        }
                        else
                        {
                            hTimeStart = 23;
                            mTimeStart = 45;
                        }
                        DaySchedules[j][i].EndTime = new System.TimeSpan(hTimeStart, mTimeStart, 0);
                    }
                    else
                    {
                        DaySchedules[j][i].EndTime = new System.TimeSpan(23, 45, 0);
                    }
                    // This Start becomes the next slot's StartTime on the next pass.
                    hStart = DaySchedules[j][i].Start;
                }
            }
            _refreshingEndTime = false;
        }

        private bool _keepViewModelsSynchronous;
        private bool _keepWeekendSynchronous;

        /// <summary>
        /// Copies the button visibilities as well as Start and Profile, so rows 2–5 keep the same
        /// add and delete state as row 1.
        /// </summary>
        private void UpdateMondayFriday()
        {
            if (_keepViewModelsSynchronous) return;
            _keepViewModelsSynchronous = true;

            for (int i = 2; i <= 5; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    DaySchedules[i][j].Start = DaySchedules[1][j].Start;
                    DaySchedules[i][j].Profile = DaySchedules[1][j].Profile;
                    DaySchedules[i][j].IsAddVisible = DaySchedules[1][j].IsAddVisible;
                    DaySchedules[i][j].IsTimeProfileVisible = DaySchedules[1][j].IsTimeProfileVisible;
                    DaySchedules[i][j].IsDeleteVisible = DaySchedules[1][j].IsDeleteVisible;
                }
            }
            _keepViewModelsSynchronous = false;
        }

        /// <summary>
        /// Does the same for row 6 onto row 0, with its own guard so the two copies can run inside
        /// each other's events without blocking each other.
        /// </summary>
        private void UpdateSaturdaySunday()
        {
            if (_keepWeekendSynchronous) return;
            _keepWeekendSynchronous = true;

            for (int i = 0; i < 4; i++)
            {
                DaySchedules[0][i].Start = DaySchedules[6][i].Start;
                DaySchedules[0][i].Profile = DaySchedules[6][i].Profile;
                DaySchedules[0][i].IsAddVisible = DaySchedules[6][i].IsAddVisible;
                DaySchedules[0][i].IsTimeProfileVisible = DaySchedules[6][i].IsTimeProfileVisible;
                DaySchedules[0][i].IsDeleteVisible = DaySchedules[6][i].IsDeleteVisible;
            }
            _keepWeekendSynchronous = false;
        }

        /// <summary>
        /// Builds one DayProgramModel per row, in row order, with one PeriodModel(Start, Profile)
        /// per period. Empty periods are included with Start 0.
        /// </summary>
        private void OkCommandExecuted()
        {
            _weekProgService.IsEditMondayFriday = IsCheckedEditMondayFriday;
            _weekProgService.IsEditSaturdaySunday = IsCheckedEditSaturdaySunday;
            // Send data back to weekProgService
            List<DayProgramModel> dpmList = [];
            foreach (var tList in DaySchedules)
            {
                var dpm = new DayProgramModel();
                dpmList.Add(dpm);
                for (int i = 0; i < 4; i++)
                {
                    dpm.SetPeriod(i, new PeriodModel(tList[i].Start, tList[i].Profile));
                }
            }
            _weekProgService.SetDayPrograms(dpmList);
            // notify the program window that changes are applied
            var weekProgEditMessage = new NotificationMessage(ApplyChangedArgs.WeekProgEditMessage);
            // EditScheduleDialog handles this token by setting DialogResult to true.
            Messenger.Send(weekProgEditMessage, WindowActivation.WeekProgramEditDialog);
        }

        private void CancelCommandExecuted()
        {
            // notify the program window that changes are discarded
            var weekProgEditMessage = new NotificationMessage(ApplyChangedArgs.WeekProgEditMessage);
            // The notification text is the same as for OK; only the token differs, and
            // EditScheduleDialog answers this one by calling Close.
            Messenger.Send(weekProgEditMessage, WindowActivation.EditScheduleDialog);
        }
    }
}
