/*
 * Collects an e-mail address for a sharing request in a dialog. Every change to Email re-queries
 * CanOK, which enables OK only for text that passes both a pattern check and MailAddress parsing.
 * OK sends an "OK" notification for "Add Sharing" and then copies Email into the
 * ShareRequestMessage; Cancel only sends "Cancel".
 */
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using System;
using System.Net.Mail;
using System.Text.RegularExpressions;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels;

namespace Ixnemex.Best.Cloud.ViewModel;

public class CloudAddShareDialogViewModel : MessageInitiatedViewModel
{
    private readonly IDataService _dataService;
    private string _email;


    public CloudAddShareDialogViewModel(IDataService dataService)
    {
        if (null == dataService) throw new ArgumentNullException(nameof(dataService));
        _dataService = dataService;
        OkCommand = new RelayCommand(OK, CanOK);
        CancelCommand = new RelayCommand(Cancel);
    }

    public string Email
    {
        get => _email;
        set
        {
            if (SetProperty(ref _email, value))
            {
                OkCommand.NotifyCanExecuteChanged();
            }
        }
    }

    public RelayCommand OkCommand { get; private set; }

    public RelayCommand CancelCommand { get; private set; }
    private bool CanOK()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(Email))
            {
                return false;
            }

            const string pattern = @"^[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?\.)+[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?$" ;
            if (!Regex.IsMatch(Email, pattern)) return false;
            // MailAddress throws FormatException for text it cannot parse, which the catch turns
            // into false.
            var addr = new MailAddress(Email).Address;
            return true;
        }
        catch (Exception)
        {}
        return false;
    }
    
    private void OK()
    {
        var result = Messenger.Send(new NotificationMessage("Add Sharing"), "OK");
        var info = Message as ShareRequestMessage;
        info.Email = Email;
    }

    private void Cancel()
    {
        var result = Messenger.Send(new NotificationMessage("Add Sharing"), "Cancel");
    }
}
