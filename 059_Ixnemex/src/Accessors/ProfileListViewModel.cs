using System.Collections.ObjectModel;
using System.Linq;
// using BEST.Common; (no such namespace in this version)
// using BEST.Common.Behaviours; (no such namespace in this version)
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;

namespace Accessors;

/// <summary>
/// Shows every profile of the week program service for editing; OK is only enabled while every
/// profile reports itself valid.
/// </summary>
internal class ProfileListViewModel : ViewModelBase
{
    private readonly WeekProgramService _weekProgService;

    public ProfileListViewModel(WeekProgramService weekProgService)
    {
        _weekProgService = weekProgService;
        OkCommand = new RelayCommand(OkCommandExecuted, OkCommandCanExecute);
        CancelCommand = new RelayCommand(CancelCommandExecuted);

        ProfilesCollection = [];
        foreach (var profile in weekProgService.ProfileModels)
        {
            ProfilesCollection.Add(new ProfileModelViewModel(profile));
        }
    }

    public ObservableCollection<ProfileModelViewModel> ProfilesCollection { get; set; }
    public RelayCommand OkCommand { get; private set; }
    public RelayCommand CancelCommand { get; private set; }

    /// <summary>
    /// Returns false as soon as one profile is invalid; an empty list counts as valid.
    /// </summary>
    private bool OkCommandCanExecute()
    {
        foreach (var profile in ProfilesCollection)
        {
            if (!profile.Valid)
                return false;
        }
        return true;
    }

    private void OkCommandExecuted()
    {
        // Send back to week program service
        _weekProgService.UpdateProfiles(ProfilesCollection.Select(p => p.ToProfileModel()));

        // notify the program window that changes are applied
        var weekProgEditMessage = new NotificationMessage(ApplyChangedArgs.WeekProgEditMessage);
        // Sent to the WeekProgramEditDialog token, which the dialog answers by setting
        // DialogResult to true; cancel uses a different token so the dialog closes without a true
        // result.
        Messenger.Send(weekProgEditMessage, WindowActivation.WeekProgramEditDialog);
    }
    private void CancelCommandExecuted()
    {
        // notify the program window that changes are discarded
        var weekProgEditMessage = new NotificationMessage(ApplyChangedArgs.WeekProgEditMessage);
        Messenger.Send(weekProgEditMessage, WindowActivation.EditScheduleDialog);
    }
}
