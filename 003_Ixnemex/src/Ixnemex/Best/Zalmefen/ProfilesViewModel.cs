using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.Utils.Binding.CoC;
using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixnemex.Best.Zalmefen
{
    internal class ProfilesViewModel : ViewModelBase
    {
        private ObservableCollection<ProfileModelViewModel> _profilesCollection;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;

        private WeekProgramService _weekProgramService;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProfilesViewModel"/> class.
		/// </summary>
		/// <param name="weekProgramService">The week program service.</param>
		public ProfilesViewModel(WeekProgramService weekProgramService)
        {
            _weekProgramService = weekProgramService;
            OkCommand = new RelayCommand(HandleOkButtonExecute, OkButtonAllowed);
            CancelCommand = new RelayCommand(HandleCancelButtonExecute);
            ProfilesCollection = new ObservableCollection<ProfileModelViewModel>();

            // This list is filled once here, so later changes in the service do not appear in this
            // dialog.
            foreach (var profile in weekProgramService.GetAllProfiles())
            {
                ProfilesCollection.Add(new ProfileModelViewModel(profile));
            }
        }

		/// <summary>
		/// Gets or sets the profiles collection.
		/// </summary>
		/// <value>
		/// The profiles collection.
		/// </value>
		public ObservableCollection<ProfileModelViewModel> ProfilesCollection
        {
            get { return _profilesCollection; }
            set { _profilesCollection = value; }
        }

		/// <summary>
		/// Gets the ok command.
		/// </summary>
		/// <value>
		/// The ok command.
		/// </value>
		public RelayCommand OkCommand
        {
            get { return _okCommand; }
            private set { _okCommand = value; }
        }

		/// <summary>
		/// Gets the cancel command.
		/// </summary>
		/// <value>
		/// The cancel command.
		/// </value>
		public RelayCommand CancelCommand
        {
            get { return _cancelCommand; }
            private set { _cancelCommand = value; }
        }

		/// <summary>
		/// Determines whether the ok button is allowed.
		/// </summary>
		/// <returns></returns>
		private bool OkButtonAllowed()
        {
            // OK needs every profile to have IsSelected set; one unselected profile disables it.
            // An empty collection passes, so OK is enabled when the service has no profiles.
            foreach (var profile in ProfilesCollection)
            {
                if (!profile.IsSelected)
                {
                    return false;
                }
            }

            return true;
        }

		/// <summary>
		/// Handles the ok button execute.
		/// </summary>
		private void HandleOkButtonExecute()
        {
            // All profiles are passed in display order, so the service replaces every stored
            // profile, not only changed ones. Select is lazy, so the wrapped ProfileModel objects
            // are read when the service enumerates them.
            this._weekProgramService.ReplaceProfiles(this.ProfilesCollection.Select(p => p.ProfileModel));
            // This runs after the replacement, so the window closes only once the service holds
            // the new profiles.
            Messenger.Default.Send(new NotificationMessage(NotificationMessages.CloseWindow), MessageToken.SelectProgram);
        }

		/// <summary>
		/// Handles the cancel button execute.
		/// </summary>
		private void HandleCancelButtonExecute()
        {
            // The cancel token lets listeners tell this close from a confirm, and the service is
            // left untouched.
            Messenger.Default.Send(new NotificationMessage(NotificationMessages.CloseWindow), MessageToken.SelectProgramCancel);
        }
    }
}
