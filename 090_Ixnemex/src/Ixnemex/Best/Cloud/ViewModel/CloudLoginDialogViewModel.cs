/*
 * Drives a cloud login or logout dialog from the message it is given. When the message changes, it
 * checks internet access and then, on the dispatcher, runs a login or a logout through
 * OidcAuthenticator. The authenticator calls back with a URL, which is published over the
 * messenger. Login then waits on a loopback socket listener for a token, while logout waits up to
 * a minute for a LOGOUT_DONE notification. Results are reported as NotificationMessage sends.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Cloud.Services;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.Utilities;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Cloud.ViewModel;

/// <summary>
/// Treats Message as a LoginMessage whenever it is not a LogoutMessage, because Login casts it and
/// writes Identity.
/// </summary>
public class CloudLoginDialogViewModel : MessageInitiatedViewModel
{
    /// <summary>
    /// These constants are messenger channel tokens. LOGIN_URL is used both as a channel and as the
    /// payload text of result notifications.
    /// </summary>
    public const string LOGIN_URL = "LoginUrl";
    public const string LOGOUT_URL = "LogoutUrl";
    public const string LOGOUT_DONE = "LogoutDone";

    private readonly IViewService _viewService;
    /// <summary>
    /// The field is assigned only in CallBrowserForLogin, so CancelLogin can dispose the listener
    /// that is currently waiting. After the using block ends, the field still refers to the
    /// disposed instance.
    /// </summary>
    private LoopbackSocketListener? _listener;

    public CloudLoginDialogViewModel(IViewService viewService)
    {
        _viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
        MessageChanged += HandleMessageChanged;
    }

    /// <summary>
    /// Runs each time Message changes. Work is posted to the dispatcher rather than run inline, so
    /// the handler returns before login or logout starts. Without internet access, the info dialog
    /// is shown first and a logged-out result is still posted afterwards.
    /// </summary>
    void HandleMessageChanged(object? sender, EventArgs e)
    {
        if (NetworkUtilities.IsConnectedToInternet())
        {
            var logoutMessage = Message as LogoutMessage;
            if (logoutMessage is not null)
            {
                ApplicationHelper.BeginInvokeOnDispatcher(() => Logout(logoutMessage.Token));
            }
            else
            {
                ApplicationHelper.BeginInvokeOnDispatcher(Login);
            }
        }
        else
        {
            _viewService.InfoDialog(Resources.TitleCloudlogin, Resources.TextInternetAccessRequired);
            ApplicationHelper.BeginInvokeOnDispatcher(InitializationDone);
        }
    }

    /// <summary>
    /// Marks the login message as cancelled by the user and disposes any listener. Login resets the
    /// flag to false once the authenticator returns.
    /// </summary>
    internal void CancelLogin()
    {
        var login = Message as LoginMessage;
        if (login is not null)
        {
            login.UserCancelLogin = true;
        }
        _listener?.Dispose();
    }

    /// <summary>
    /// After the authenticator finishes, a logged-out result is sent whatever CallCloudForLogout
    /// returned.
    /// </summary>
    async void Logout(string token)
    {
        await OidcAuthenticator.Logout(token, CallCloudForLogout);
        Messenger.Send(new NotificationMessage(LOGIN_URL), Resources.TextCloudLoggedOut);
    }

    /// <summary>
    /// A null identity from the authenticator is reported as logged out, and a non-null identity as
    /// logged in.
    /// </summary>
    async void Login()
    {
        var identity = await OidcAuthenticator.Login(CallBrowserForLogin);
        (Message as LoginMessage).Identity = identity;
        Messenger.Send(new NotificationMessage(LOGIN_URL), identity is not null ? Resources.TextCloudLoggedIn : Resources.TextCloudLoggedOut);
        (Message as LoginMessage).UserCancelLogin = false;
    }

    private void InitializationDone()
    {
        Messenger.Send(new NotificationMessage(LOGIN_URL), Resources.TextCloudLoggedOut);
    }

    /// <summary>
    /// Publishes the logout URL on the LOGOUT_URL channel, then waits on a thread-pool thread so
    /// the dispatcher stays free. Any exception is logged and makes the method return false.
    /// </summary>
    private async Task<bool> CallCloudForLogout(string url)
    {
        try
        {
            Messenger.Send(new NotificationMessage(url), LOGOUT_URL);
            return await Task.Run(OpenBrowserAndWaitUntilLogout);
        }
        catch (Exception ex)
        {
            if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
            {
                CloudService.Logger.LogError($"{Properties.Resources.ExceptionDisposeListenerMessage}\r\n{ex.Message}");
            }
        }
        return false;
    }

    /// <summary>
    /// Returns true only if a LOGOUT_DONE notification arrives within one minute. UnregisterAll
    /// removes every registration this view model holds, not only this one. The finally block runs
    /// before the event is disposed.
    /// </summary>
    private bool OpenBrowserAndWaitUntilLogout()
    {
        using AutoResetEvent evnt = new(false);
        try
        {
            Messenger.Register<CloudLoginDialogViewModel, NotificationMessage, string>(this, LOGOUT_DONE, (r, m) => evnt.Set());
            return evnt.WaitOne(TimeSpan.FromMinutes(1));
        }
        finally
        {
            Messenger.UnregisterAll(this);
        }
    }

    /// <summary>
    /// The listener is stored in the field before the URL is published, so a cancel during the wait
    /// can dispose it. An empty token, HttpListenerException, TaskCanceledException or any other
    /// exception all yield string.Empty.
    /// </summary>
    private async Task<string> CallBrowserForLogin(string url)
    {
        try
        {
            using (_listener = new LoopbackSocketListener(OidcAuthenticator.PORT))
            {
                Messenger.Send(new NotificationMessage(url), LOGIN_URL);
                var token = await _listener.WaitForLoginAsync();
                if (!string.IsNullOrEmpty(token))
                {
                    return token;
                }
            }
        }
        catch (HttpListenerException ex)
        {
            if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
            {
                // The resource template is filled with the exception message and the listener's
                // error code.
                CloudService.Logger.LogError(string.Format(Properties.Resources.ExceptionListenerExceptionMessage, ex.Message, ex.ErrorCode));
            }
        }
        catch (TaskCanceledException ex)
        {
            if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
            {
                CloudService.Logger.LogError($"{Properties.Resources.ExceptionDisposeListenerMessage}\r\n{ex.Message}");
            }
        }
        catch (Exception ex)
        {
            if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
            {
                CloudService.Logger.LogError($"{Properties.Resources.ExceptionDisposeListenerMessage}\r\n{ex.Message}");
                if (ex.InnerException is not null)
                {
                    CloudService.Logger.LogError(ex.InnerException.Message);
                }
            }
        }
        return string.Empty;
    }
}
