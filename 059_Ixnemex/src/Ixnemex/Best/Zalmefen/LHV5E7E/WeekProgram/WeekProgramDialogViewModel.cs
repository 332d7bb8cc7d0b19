/*
 * Mirrors a WeekProgramService for a week-program view: it exposes one day program per weekday and
 * the active profiles, plus commands to close or to open the schedule and profile editors. The
 * constructor subscribes to the service's PropertyChanged, then calls that same handler directly
 * for "DayProgramModels" and "ProfileModels" to load the initial state. Later service
 * notifications refresh the same properties. Edit buttons are shown, and values are saved, only
 * when the service's CurrentItemValue is UserValue. Closing saves if editable, unsubscribes from
 * the service and sends a "CloseDialog" message on "WeekProgramChannel".
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using WeekProgramDetailsDialog = Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram.EditScheduleDialog;
using WeekProgramDetailsDialogViewModel = Accessors.WeekScheduleViewModel;
using ProfilesDialog = Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram.EditProfileDialog;
using ProfilesDialogViewModel = Accessors.ProfileListViewModel;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    public class WeekProgramDialogViewModel : ViewModelBase
    {
        private Common.Models.IProjectContext _projectContext;
        private DayProgramModel _dayMonday;
        private DayProgramModel _dayTuesday;
        private DayProgramModel _dayWednesday;
        private DayProgramModel _dayThursday;
        private DayProgramModel _dayFriday;
        private DayProgramModel _daySaturday;
        private DayProgramModel _daySunday;
        private readonly WeekProgramService _weekProgService;
        private readonly IViewService _viewService;
        private ObservableCollection<ProfileModel> _profiles;
        private RelayCommand _closeCommand;
        private RelayCommand _editWeekProgramCommand;
        private RelayCommand _editProfileCommand;
        /// <summary>
        /// Both flags start false and are set true only in the constructor, when the service holds
        /// user values.
        /// </summary>
        private bool _editWeekProgramVisible;
        private bool _editProfileVisible;
        private string _weekProgramTitle;

        public WeekProgramDialogViewModel(IDataService dataService,
                                  Common.Extension.IExtensionManager extensionManager,
                                  IViewService viewService,
                                  WeekProgramService weekProgService)
        {
            _viewService = viewService;
            Profiles = new ObservableCollection<ProfileModel>();

            CloseCommand = new RelayCommand(CloseCommandAction);
            EditWeekProgramCommand = new RelayCommand(EditWeekProgramCommandAction);
            EditProfileCommand = new RelayCommand(EditProfileCommandAction);

            _projectContext = dataService.GetProjectManager().ProjectContext;
            _weekProgService = weekProgService;
            // CloseCommandAction removes this handler. Until then the service holds a reference to
            // this view model and keeps pushing updates into it.
            _weekProgService.PropertyChanged += OnWeekProgramService_PropertyChanged;
            if (_weekProgService.CurrentItemValue == ItemValue.UserValue)
            {
                EditWeekProgramVisible = true;
                EditProfileVisible = true;
            }
            // Falls back to the default text unless the service reports UserValue or ActualValue.
            // For UserValue the title becomes WeekProgramSetupTitle, two spaces, an en dash, two
            // spaces, then UserSettingText.
            string progType = Resources.DefaultSettingText;
            if (_weekProgService.CurrentItemValue == ItemValue.UserValue)
            {
                progType = Resources.UserSettingText;
            }
            else if (_weekProgService.CurrentItemValue == ItemValue.ActualValue)
            {
                progType = Resources.ActualSettingText;
            }
            // WeekProgramTitle raises no change notification, so it must be set here before the
            // view binds to it.
            WeekProgramTitle = string.Format("{0}  \u2013  {1}", Resources.WeekProgramSetupTitle, progType);

            // The handler ignores the sender, so calling it with this runs the same loading path
            // as a real service notification.
            OnWeekProgramService_PropertyChanged(this, new PropertyChangedEventArgs("DayProgramModels"));
            OnWeekProgramService_PropertyChanged(this, new PropertyChangedEventArgs("ProfileModels"));
        }

        private void OnWeekProgramService_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // DayProgramModels is indexed with Sunday at 0 and Saturday at 6, so Monday reads
            // index 1 and Sunday reads index 0. The list needs at least seven entries or the
            // indexing throws.
            if (e.PropertyName == "DayProgramModels")
            {
                DayProgMonday = _weekProgService.DayProgramModels[1];
                DayProgTuesday = _weekProgService.DayProgramModels[2];
                DayProgWednesday = _weekProgService.DayProgramModels[3];
                DayProgThursday = _weekProgService.DayProgramModels[4];
                DayProgFriday = _weekProgService.DayProgramModels[5];
                DayProgSaturday = _weekProgService.DayProgramModels[6];
                DayProgSunday = _weekProgService.DayProgramModels[0];
            }
            else if (e.PropertyName == "ProfileModels")
            {
                // The rebuild runs through the dispatcher so that Clear and Add raise their
                // collection-change events on the UI thread that the bindings use.
                ApplicationHelper.InvokeOnDispatcher(() =>
                {
                    // The same collection instance is cleared and refilled, because the Profiles
                    // setter raises no notification and a replaced instance would go unseen by
                    // bindings.
                    Profiles.Clear();
                    foreach (var profile in _weekProgService.ProfileModels)
                    {
                        // Only profiles whose Active equals true are listed. Inactive ones stay in
                        // the service but are hidden here.
                        if (profile.Active == true)
                            Profiles.Add(profile);
                    }
                });
            }
        }

        /// <summary>
        /// Each weekday setter raises PropertyChanged every time, even when the same instance is
        /// assigned again. A DayProgramModels notification therefore refreshes all seven bindings.
        /// </summary>
        public DayProgramModel DayProgMonday
        {
            get
            {
                return _dayMonday;
            }
            set
            {
                _dayMonday = value;
                RaisePropertyChanged(nameof(DayProgMonday));
            }
        }

        public DayProgramModel DayProgTuesday
        {
            get
            {
                return _dayTuesday;
            }
            set
            {
                _dayTuesday = value;
                RaisePropertyChanged(nameof(DayProgTuesday));
            }
        }

        public DayProgramModel DayProgWednesday
        {
            get
            {
                return _dayWednesday;
            }
            set
            {
                _dayWednesday = value;
                RaisePropertyChanged(nameof(DayProgWednesday));
            }
        }

        public DayProgramModel DayProgThursday
        {
            get
            {
                return _dayThursday;
            }
            set
            {
                _dayThursday = value;
                RaisePropertyChanged(nameof(DayProgThursday));
            }
        }

        public DayProgramModel DayProgFriday
        {
            get
            {
                return _dayFriday;
            }
            set
            {
                _dayFriday = value;
                RaisePropertyChanged(nameof(DayProgFriday));
            }
        }

        public DayProgramModel DayProgSaturday
        {
            get
            {
                return _daySaturday;
            }
            set
            {
                _daySaturday = value;
                RaisePropertyChanged(nameof(DayProgSaturday));
            }
        }

        public DayProgramModel DayProgSunday
        {
            get
            {
                return _daySunday;
            }
            set
            {
                _daySunday = value;
                RaisePropertyChanged(nameof(DayProgSunday));
            }
        }

        /// <summary>
        /// The setter sends no change notification, so the list must be updated in place, as the
        /// ProfileModels handler does.
        /// </summary>
        public ObservableCollection<ProfileModel> Profiles
        {
            get { return _profiles; }
            set
            {
                _profiles = value;
            }
        }

        public RelayCommand CloseCommand
        {
            get { return _closeCommand; }
            private set
            {
                _closeCommand = value;
            }
        }

        public RelayCommand EditWeekProgramCommand
        {
            get { return _editWeekProgramCommand; }
            private set
            {
                _editWeekProgramCommand = value;
            }
        }

        public RelayCommand EditProfileCommand
        {
            get { return _editProfileCommand; }
            private set
            {
                _editProfileCommand = value;
            }
        }

        /// <summary>
        /// Together with EditProfileVisible, this flag lets the view hide both edit commands when
        /// the values shown are default or actual values.
        /// </summary>
        public bool EditWeekProgramVisible
        {
            get
            {
                return _editWeekProgramVisible;
            }
            set
            {
                _editWeekProgramVisible = value;
                RaisePropertyChanged(nameof(EditWeekProgramVisible));
            }
        }

        public bool EditProfileVisible
        {
            get
            {
                return _editProfileVisible;
            }
            set
            {
                _editProfileVisible = value;
                RaisePropertyChanged(nameof(EditProfileVisible));
            }
        }

        public string WeekProgramTitle
        {
            get
            {
                return _weekProgramTitle;
            }
            set
            {
                _weekProgramTitle = value;
            }
        }

        /// <summary>
        /// Saving happens before unsubscribing, so any notifications that SaveToParameters raises
        /// still reach this view model. Only user values are written back.
        /// </summary>
        private void CloseCommandAction()
        {
            if (_weekProgService.CurrentItemValue == ItemValue.UserValue)
            {
                _weekProgService.SaveToParameters();
            }
            _weekProgService.PropertyChanged -= OnWeekProgramService_PropertyChanged;
            // The view is not closed directly. A "CloseDialog" NotificationMessage is sent with
            // the "WeekProgramChannel" token to whichever recipient is registered for it.
            var res = Messenger.Send<NotificationMessage, string>(new NotificationMessage("CloseDialog"), "WeekProgramChannel");
        }

        private void EditWeekProgramCommandAction()
        {
            // The dialog result is ignored. This view model updates afterwards only if the service
            // raises DayProgramModels or ProfileModels.
            var res = _viewService.ShowDialog(typeof(WeekProgramDetailsDialog), typeof(WeekProgramDetailsDialogViewModel));
        }

        private void EditProfileCommandAction()
        {
            // The profile editor is opened the same way. The Profiles list changes only through a
            // later ProfileModels notification from the service.
            var res = _viewService.ShowDialog(typeof(ProfilesDialog), typeof(ProfilesDialogViewModel));
        }
    }
}
