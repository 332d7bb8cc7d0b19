using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;
using Ixnemex.Best.Common.UI;
using System;
using System.Windows;

namespace Ixnemex.Best.Zalmefen
{
    internal partial class WeekProgramEditViewModel : ViewModelBase
    {
        private bool _IsNotEnabledTuesdayFriday = true;
        private bool _IsNotEnabledSatSunday = true;

        public bool IsNotEnabledTuesdayFriday
        {
            get
            {
                return _IsNotEnabledTuesdayFriday;
            }
            set
            {
                _IsNotEnabledTuesdayFriday = value;
                RaisePropertyChanged("IsNotEnabledTuesdayFriday");
            }
        }

        public bool IsNotEnabledSatSunday
        {
            get
            {
                return _IsNotEnabledSatSunday;
            }
            set
            {
                _IsNotEnabledSatSunday = value;
                RaisePropertyChanged("IsNotEnabledSatSunday");
            }
        }

        private bool _IsCheckedEditMondayFriday = false;
        private bool _IsCheckedEditSaturdaySunday = false;

        public bool IsCheckedEditMondayFriday
        {
            get
            {
                return _IsCheckedEditMondayFriday;
            }
            set
            {
                _IsCheckedEditMondayFriday = value;
                IsReadOnlyMondayFriday = !_IsCheckedEditMondayFriday;
                LinkMondayFriday();
            }
        }
        public bool IsCheckedEditSaturdaySunday
        {
            get
            {
                return _IsCheckedEditSaturdaySunday;
            }
            set
            {
                _IsCheckedEditSaturdaySunday = value;
                IsReadOnlySaturdaySunday = !_IsCheckedEditSaturdaySunday;
                LinkSaturdaySunday();
            }
        }
        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        public RelayCommand<TimeSlot> AddCommand { get; private set; }

        public RelayCommand<TimeSlot> DeleteCommand { get; private set; }


        public List<List<TimeSlot>> DaySchedules { get; set; }

        /// <summary>
        /// Adding makes this empty slot the day's last used one. It takes the add button from the
        /// previous slot and passes the first-unused marker to the next slot. IsAddEnableMode marks
        /// the last used slot, and IsDeleteMode marks the first unused one, the same as in the
        /// constructor.
        /// </summary>
        private void ExecuteAddCommand(TimeSlot d)
        {
            d.IsDeleteMode = false;
            d.IsAddMode = true;
            d.IsAddEnableMode = true;
            if (d.ItemNumber > 0)
            {
                // A new period starts at the previous period's start. The first period starts at
                // value 1, which is 00:00.
                d.StartTime = DaySchedules[d.DayNumber][d.ItemNumber - 1].StartTime;
                DaySchedules[d.DayNumber][d.ItemNumber - 1].IsAddEnableMode = false;
            }
            if (d.ItemNumber == 0)
            {
                d.StartTime = 1;
            }
            // Slot 3 is the last of the four, so it has no next slot to mark.
            if (d.ItemNumber < 3)
            {
                DaySchedules[d.DayNumber][d.ItemNumber + 1].IsDeleteMode = true;
            }
        }

        /// <summary>
        /// This reverses ExecuteAddCommand. StartTime 0 marks the slot unused, and the previous
        /// slot becomes the last used one again.
        /// </summary>
        private void ExecuteDeleteCommand(TimeSlot d)
        {
            d.IsAddMode = false;
            d.IsAddEnableMode = false;
            d.IsDeleteMode = true;
            d.StartTime = 0;
            if (d.ItemNumber > 0)
            {
                DaySchedules[d.DayNumber][d.ItemNumber - 1].IsAddEnableMode = true;
            }

            if (d.ItemNumber < 3)
            {
                DaySchedules[d.DayNumber][d.ItemNumber + 1].IsDeleteMode = false;
            }
        }

        /// <summary>
        /// Linking and time-span updates assign item properties, and each assignment fires this
        /// handler again. The validating flag stops that recursion. Linking runs first so that the
        /// copied days also get their times recomputed.
        /// </summary>
        private void OnItemPropertyChenged(object sender, PropertyChangedEventArgs e)
        {
            if (validating)
            {
                return;
            }

            validating = true;

            if (IsCheckedEditMondayFriday)
            {
                LinkMondayFriday();
            }
            if (IsCheckedEditSaturdaySunday)
            {
                LinkSaturdaySunday();
            }

            UpdateTimeSpanWithDayProgram();

            validating = false;
        }

        /// <summary>
        /// StartTime counts quarter hours from 1. So 1 is 00:00, and 37 gives 36/4 = 9 h and
        /// (36%4)*15 = 0 min, which is 09:00. A slot ends where the next used slot starts, or at
        /// 23:45 if there is none. _isInitializing works as a re-entrancy guard and also skips this
        /// while the constructor runs.
        /// </summary>
        private void UpdateTimeSpanWithDayProgram()
        {
            if (_isInitializing)
            {
                return;
            }

            _isInitializing = true;
            // Create time spans for each day: Available and EndTime.
            for (var i = 0; i < 7; i++)
            {
                int nextHours = 1;
                for (var j = 0; j < 4; j++)
                {
                    // Available
                    var hour = (nextHours - 1) / 4;
                    var minute = ((nextHours - 1) % 4) * 15;
                    DaySchedules[i][j].Available = new TimeSpan(hour, minute, 0);
                    // EndTime
                    if (j < 3)
                    {
                        if (DaySchedules[i][j + 1].StartTime != 0)
                        {
                            hour = (DaySchedules[i][j + 1].StartTime - 1) / 4;
                            minute = ((DaySchedules[i][j + 1].StartTime - 1) % 4) * 15;
                        }
                        else
                        {
                            hour = 23;
                            minute = 45;
                        }

                        DaySchedules[i][j].EndTime = new TimeSpan(hour, minute, 0);
                    }
                    else
                    {
                        DaySchedules[i][j].EndTime = new TimeSpan(23, 45, 0);
                    }
                    // The next slot's earliest allowed time is this slot's start.
                    nextHours = DaySchedules[i][j].StartTime;
                }
            }
            _isInitializing = false;
        }

        /// <summary>
        /// Day index 1 is the source. Indexes 2 to 5 receive its starts, settings and button flags,
        /// so their add and delete buttons match as well.
        /// </summary>
        private void LinkMondayFriday()
        {
            if (_linkingMondayFriday)
            {
                return;
            }

            _linkingMondayFriday = true;
            // copy Monday to Tuesday through Friday
            for (int j = 2; j <= 5; j++)
            {
                for (int k = 0; k < 4; k++)
                {
                    DaySchedules[j][k].StartTime = DaySchedules[1][k].StartTime;
                    DaySchedules[j][k].Setting = DaySchedules[1][k].Setting;
                    DaySchedules[j][k].IsDeleteMode = DaySchedules[1][k].IsDeleteMode;
                    DaySchedules[j][k].IsAddMode = DaySchedules[1][k].IsAddMode;
                    DaySchedules[j][k].IsAddEnableMode = DaySchedules[1][k].IsAddEnableMode;
                }
            }
            _linkingMondayFriday = false;
        }

        /// <summary>
        /// Day index 6 is copied onto index 0, with flags included.
        /// </summary>
        private void LinkSaturdaySunday()
        {
            if (_linkingSaturdaySunday)
            {
                return;
            }

            _linkingSaturdaySunday = true;
            // copy Saturday to Sunday
            for (int j = 0; j < 4; j++)
            {
                DaySchedules[0][j].StartTime = DaySchedules[6][j].StartTime;
                DaySchedules[0][j].Setting = DaySchedules[6][j].Setting;
                DaySchedules[0][j].IsDeleteMode = DaySchedules[6][j].IsDeleteMode;
                DaySchedules[0][j].IsAddMode = DaySchedules[6][j].IsAddMode;
                DaySchedules[0][j].IsAddEnableMode = DaySchedules[6][j].IsAddEnableMode;
            }
            _linkingSaturdaySunday = false;
        }



        /// <summary>
        /// This writes all seven days back, with four DayMinute entries per day in slot order. It
        /// does so before the close message is sent, so the receiver already sees the stored
        /// schedule.
        /// </summary>
        private void ExecuteOkCommand()
        {
            _service.IsLinkedMondayFriday = IsCheckedEditMondayFriday;
            _service.IsLinkedSaturdaySunday = IsCheckedEditSaturdaySunday;
            List<DayProgramModel> sourece = new List<DayProgramModel>();
            foreach (var item in DaySchedules)
            {
                DayProgramModel d = new DayProgramModel();
                sourece.Add(d);
                for (int i = 0; i < 4; i++)
                {
                    d.SetDay(i, new Ixnemex.Best.Zalmefen.LHV5E7E.Primitives.Common.DayMinute(item[i].StartTime, item[i].Setting));
                }
            }
            _service.DaySchedules = sourece;
            Messenger.Default.Send(new NotificationMessage(Res.Strings.Get(Strings.DayProgram_Save)), MessageToken.DialogWindow);
        }

        private void ExecuteCancelCommand()
        {
            Messenger.Default.Send(new NotificationMessage(Res.Strings.Get(Strings.DayProgram_Save)), MessageToken.DialogWindowCancel);
        }
    }
}
