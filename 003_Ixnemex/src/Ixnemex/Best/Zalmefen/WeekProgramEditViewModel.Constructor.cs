namespace Ixnemex.Best.Zalmefen
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.CommandWpf;
    using System.Collections.Generic;
    using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;

    internal partial class WeekProgramEditViewModel : ViewModelBase
    {
        private WeekProgramService _service;
        private bool validating = false;
        private bool _isInitializing;
        private bool _linkingMondayFriday;
        private bool _linkingSaturdaySunday;

        /// <summary>
        /// Expects service.DaySchedules to hold at least seven days of four entries each.
        /// </summary>
        public WeekProgramEditViewModel(WeekProgramService service)
        {
            _service = service;
            OkCommand = new RelayCommand(ExecuteOkCommand);
            CancelCommand = new RelayCommand(ExecuteCancelCommand);
            AddCommand = new RelayCommand<TimeSlot>(ExecuteAddCommand);
            DeleteCommand = new RelayCommand<TimeSlot>(ExecuteDeleteCommand);

            // Keeps UpdateTimeSpanWithDayProgram from running if the item handler fires while the
            // grid is only partly built.
            _isInitializing = true;

            DaySchedules = new List<List<TimeSlot>>();
            for (var i = 0; i < 7; i++)
            {
                DaySchedules.Add(new List<TimeSlot>());
                for (int j = 0; j < 4; j++)
                {
                    var item = new TimeSlot(i, j,
                        service.DaySchedules[i][j].StartTime,
                        service.DaySchedules[i][j].Setting);

                    item.PropertyChanged += OnItemPropertyChenged;
                    DaySchedules[i].Add(item);
                    // Sets the same button flags that add and delete maintain. A full day keeps
                    // the add flag on slot 3, and a day with no periods puts IsDeleteMode on slot
                    // 0.
                    if (j > 0)
                    {
                        if (DaySchedules[i][j].StartTime == 0)
                        {
                            if (DaySchedules[i][j - 1].StartTime != 0)
                            {
                                DaySchedules[i][j - 1].IsAddEnableMode = true;
                                DaySchedules[i][j].IsDeleteMode = true;
                            }
                        }
                        else if (j == 3)
                        {
                            DaySchedules[i][j].IsAddEnableMode = true;
                        }
                    }
                    else if (DaySchedules[i][j].StartTime == 0)
                    {
                        DaySchedules[i][j].IsDeleteMode = true;
                    }
                }
            }

            _isInitializing = false;
            UpdateTimeSpanWithDayProgram();

            // These guards stop the checkbox setters from copying Monday or Saturday over the days
            // just loaded.
            _linkingMondayFriday = true;
            _linkingSaturdaySunday = true;
            IsCheckedEditMondayFriday = service.IsLinkedMondayFriday;
            IsCheckedEditSaturdaySunday = service.IsLinkedSaturdaySunday;
            _linkingMondayFriday = false;
            _linkingSaturdaySunday = false;
        }
    }
}
