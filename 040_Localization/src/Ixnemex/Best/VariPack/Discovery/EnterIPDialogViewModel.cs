/*
 * Backs the IP entry dialog, where the user types a host or address with an optional port. OK
 * parses or resolves that text and probes the endpoint on a worker thread behind a cancellable
 * progress indicator. On success it stores the endpoint as the project's TCP communication
 * settings. Results go to the view as messenger notifications on the window-close and
 * dialog-result tokens, and failures are shown in message dialogs. The OK command's enabled state
 * follows the host part of the text and is refreshed whenever the IPAddress property changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.VariPack.Properties;
using Ixnemex.Communication;
using Localization;
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Ixnemex.Best.VariPack.Discovery;

using Resources = Ixnemex.Best.VariPack.Properties.Resources;

public class EnterIPDialogViewModel : ViewModelBase
{
    #region Fields

    private IDataService _dataService;
    private Ixnemex.Best.Common.IViewService _viewService;
    private IProjectContext _project;
    private string _IPAddress;

    #endregion




    #region Constructor

    public EnterIPDialogViewModel(IDataService dataService, Ixnemex.Best.Common.IViewService viewService)
	{
        if (dataService == null)
            throw new ArgumentNullException("dataService");

        _dataService = dataService;
        _viewService = viewService;
        // The project context is read once here, but CurrentProject is read again when a probe
        // succeeds, so the settings go to whichever project is current at that moment.
        _project = dataService.GetProjectManager().ProjectContext;

        OkCommand = new RelayCommand(
            () =>
            {
                // The Save notification goes out on the window-close token before the text is
                // parsed, so a view listening on that token reacts before the address is checked.
                var msg = Messenger.Send<NotificationMessage, string>(new NotificationMessage(NotificationType.Save), MsgTokens.WindowClose);
                // A host that neither parses nor resolves gives (null, 0), which is reported as a
                // connection error.
                var ipAdd = parseIPAdress(IPAddress);
                if (ipAdd.Item1 == null)
                {
                    _viewService.MessageDialog(Resources.HeaderTextConnectError, Resources.TextConnectionError, MessageBoxButton.OK);
                    return;
                }

                IPEndPoint endPoint = new(ipAdd.Item1, ipAdd.Item2);
                // The task is not awaited, so the command returns at once while the probe runs on
                // a pool thread, and every UI call is marshalled through the dispatcher.
                Task t = Task.Run(() =>
                {
                    bool result = false;
                    try
                    {
                        CancellationTokenSource src = new();
                        var pbd = Ixnemex.Best.Common.ApplicationHelper.InvokeOnDispatcher(() =>
                        {
                            // The progress indicator's cancel callback cancels src, and the probe
                            // checks that token before each of its connection attempts.
                            return _viewService.ShowProgress(true, Ixnemex.Best.VariPack.Properties.Resources.FwUpgradeLocateVariPack, true, 0, ProgressIndication.BarOnly, () => src.Cancel());
                        });
                        result = ConnectionProbe.CanConnect(endPoint, src.Token);
                    }
                    finally
                    {
                        // This runs whether the probe returns or throws, so the indicator is
                        // hidden either way; an exception still leaves the task afterwards.
                        Ixnemex.Best.Common.ApplicationHelper.InvokeOnDispatcher(() =>
                        {
                            return _viewService.ShowProgress(false, Ixnemex.Best.VariPack.Properties.Resources.FwUpgradeLocateVariPack, true, 0, ProgressIndication.BarOnly, null);
                        });                       
                    }
                    if (result)
                    {
                        Ixnemex.Best.Common.ApplicationHelper.InvokeOnDispatcher(() =>
                        {
                            // The new settings keep the current protocol but replace the transport
                            // with TCP to the endpoint that was just probed.
                            CommunicationInfo comInfo = new("", "", _project.CurrentProject.CommunicationSettings.Protocol, new TransportConfigTcp(endPoint));
                            _project.CurrentProject.CommunicationSettings = comInfo;
                            
                            var msg = Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), MsgTokens.DialogResult);
                        });
                    }
                    else
                    {
                        Ixnemex.Best.Common.ApplicationHelper.InvokeOnDispatcher(() =>
                        {
                            var result = _viewService.MessageDialog(Resources.HeaderTextConnectError, Resources.TextConnectionError, MessageBoxButton.OK);
                        });
                    }
                });
            }, () =>
            {
                // Example: for "host:8080" the whole string is checked first, then only the part
                // before the first colon, which gives Dns; IPv6 and unknown host types leave OK
                // disabled outside design mode.
                var t = System.Uri.CheckHostName(IPAddress);

                if (IPAddress != null && IPAddress.Contains(":"))
                { 
                    t=System.Uri.CheckHostName(IPAddress.Split(':')[0]); 
                }

                return IsInDesignMode || t == UriHostNameType.Dns || t == UriHostNameType.IPv4;
            });

        CancelCommand = new RelayCommand(() =>
        {
            var msg = Messenger.Send<NotificationMessage, string>(new NotificationMessage(NotificationType.Save), MsgTokens.DialogResult);            
        }
            );
    }
	#endregion

	#region Properties
    public string IPAddress
    {
        get 
        { 
            return _IPAddress; 
        }
        set
        {
            if (SetProperty<string>(ref _IPAddress, value, nameof(IPAddress)))
            {
                // This re-evaluates OK's can-execute predicate so the button follows each edit of
                // the text.
                OkCommand.NotifyCanExecuteChanged();
            }
        }
    }
    #endregion

    #region Commands
    public RelayCommand OkCommand { get; private set; }
    public RelayCommand CancelCommand { get; private set; }
    #endregion



    #region HelperMethods
    /// <summary>
    /// Returns the address and port for the text, with the port defaulting to 502. If the host part
    /// is not a literal address, the first address from a DNS lookup is used, and (null, 0) means
    /// neither worked. Example: "host:abc" fails the port conversion, so the port stays 502, while
    /// "host:8080" yields port 8080 and resolves "host".
    /// </summary>
    private (IPAddress, int) parseIPAdress(string ip)
    {
        int port = 502;
        //parse portnumber from string, expecting the format <IPAddress>:<Port>
        if (ip.Contains(":"))
        {
            var segs = ip.Split(':');
            ip = segs[0];
            try
            {
                port = Convert.ToInt32(segs[1]);
            }
            catch (Exception) { }
        }
        //If it's valid, return the IPAddress, else get the IPAddress from the Dns.
        if (System.Net.IPAddress.TryParse(ip, out IPAddress? address))
        {
            return (address,port);
        }
        try
        {
            var hostEntry = Dns.GetHostEntry(ip);
            if (hostEntry.AddressList.Length > 0)
            {
                return (hostEntry.AddressList[0], port);
            }
        }
        catch (Exception) { }

        return (null,0);
    }
    #endregion
}
