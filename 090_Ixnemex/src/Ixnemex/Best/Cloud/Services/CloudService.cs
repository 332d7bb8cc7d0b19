/*
 * Keeps the signed-in cloud user for the application and drives sign-in, sign-out and project
 * uploads through dialogs from the view service. The user identity lives in one field behind
 * CurrentUser, whose setter raises LoggedInStateChanged; Login, Logout and the background restore
 * started by the constructor all change it through that setter. A remembered login is serialized
 * with protobuf, encrypted for the current Windows user and stored as Base64 in the application
 * configuration; LoadPersistedIdentity reverses that and refreshes the tokens. Feature checks
 * compare a per-feature version with a version fetched once from the server using the access
 * token.
 */
#nullable enable
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using ProtoBuf;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Dialogs;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Cloud.ViewModel;
using Ixnemex.Best.Cloud.Views;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Cloud.Services
{
    public class CloudService : ICloudService
    {
        /// <summary>
        /// Created lazily by Logger and shared by all instances.
        /// </summary>
        private static ILogger? _logger;

        /// <summary>
        /// Server-reported version, fetched on the first SupportsFeature call that has an access
        /// token; it stays null until then, or if that fetch does not finish in time.
        /// </summary>
        private Version? _version;
        /// <summary>
        /// Configuration section and key under which the encrypted identity is stored;
        /// ProtectAndSaveIdentity and LoadPersistedIdentity must use the same pair.
        /// </summary>
        private const string MyTordalio = "MyTordalio";
        
        private const string LoginKey = "Login";
        
        private readonly IViewService _viewService;

        private UserIdentity? _userIdentity;

        private readonly IConfigurationManager _configManager;


        public CloudService(IViewService viewService, IStringConstantResolver stringConstResolver, IConfigurationManager configManager)
        {
            _viewService = viewService;
            _configManager = configManager;

            // Lets the string resolver look up this assembly's resource strings.
            stringConstResolver.RegisterResourceManager(Ixnemex.Best.Cloud.Properties.Resources.ResourceManager);

            var result = WinInetHelper.SupressCookiePersist();

            // Force WebBrowser control to use latest browser version.
            WebBrowserHelper.FixBrowserVersion();

            // Runs last so the configuration manager is already set; the restore finishes on a
            // background thread after the constructor returns, so IsLoggedIn can be false at first
            // and turn true later.
            LoadPersistedIdentity();
        }

        public static ILogger Logger => _logger ??= ApplicationLogging.CreateLogger<CloudService>();

        public bool IsLoggedIn => _userIdentity != null;

        public string LoggedInUser => _userIdentity?.Name ?? string.Empty;

        internal UserIdentity? CurrentUser
        {
            get => _userIdentity;
            // Every assignment raises LoggedInStateChanged, even when the value is unchanged or
            // null; when set from LoadPersistedIdentity, the event fires on a thread-pool thread.
            private set
            {
                _userIdentity = value;

                LoggedInStateChanged?.Invoke(this, new EventArgs());
            }
        }

        public event EventHandler<EventArgs>? LoggedInStateChanged;

        public string? GetUserId()
        {
            return CurrentUser?.UserId;
        }

        public string? GetAccessToken()
        {
            return CurrentUser?.AccessToken;
        }

        /// <summary>
        /// Write-only and static: it changes the global AppSettings flag for every instance.
        /// </summary>
        public static bool StagingEndPoint { set => AppSettings.STAGING = value; }

        /// <summary>
        /// Throws for names missing from AppSettings.FeatureVersionMap. A feature counts as
        /// supported when its required version is at or below the server version. For example, a
        /// requirement of 2.1 against a server version of 2.3 compares as less, so the result is
        /// true.
        /// </summary>
        public bool SupportsFeature(string featureName)
        {
            if (!AppSettings.FeatureVersionMap.ContainsKey(featureName))
            {
                throw new ArgumentException(@"feature name was not defined");
            }

            if (_version == null)
            {
                if (!string.IsNullOrEmpty(GetAccessToken()))
                {
                    // Blocks the caller for up to 30 seconds and discards the timeout result. On a
                    // slow server the comparison below then runs with _version still null, while
                    // the fetch may still finish and set it later.
                    _ = Task.Run(SetupCloudServiceAccessTokenVersion).Wait(TimeSpan.FromSeconds(30));
                }
            }

            return AppSettings.FeatureVersionMap[featureName].CompareTo(_version) <= 0;
        }

        async Task SetupCloudServiceAccessTokenVersion()
        {
            _version = await CloudServiceClient.MyTordalioAccessTokenVersion(GetAccessToken());
        }

        public void Login()
        {
            LoginMessage msg = new();
            // After the dialog closes, msg is read for the identity or the cancel flag.
            bool? loginResult =  _viewService.ShowDialog(typeof(LoginView), typeof(CloudLoginDialogViewModel), msg);

            bool hasConnection = NetworkUtilities.IsConnectedToInternet();

            // Without a connection the dialog's outcome is discarded and CurrentUser keeps its
            // previous value.
            if(false == hasConnection)
            {
                return;
            }

            if (loginResult.Value == true)
            {
                CurrentUser = msg.Identity;

                // Only a Yes persists the identity; otherwise the login lasts for this session and
                // any earlier stored login is left as it was.
                var saveLogin = _viewService.MessageDialog(Ixnemex.Best.Cloud.Properties.Resources.TitleCloudlogin, Ixnemex.Best.Cloud.Properties.Resources.TextRememberLogin,  MessageBoxButton.YesNo);

                if (saveLogin == MessageBoxResult.Yes)
                {
                    ProtectAndSaveIdentity();
                }
            }
            else if (!msg.UserCancelLogin)
            {
                // A failed login that the user did not cancel clears the current user and shows a
                // service error; a cancel leaves everything unchanged.
                CurrentUser = null;
                _viewService.InfoDialog(Ixnemex.Best.Cloud.Properties.Resources.TextCloudError, Ixnemex.Best.Cloud.Properties.Resources.TextLoginServiceErrorString);
            }
        }

        /// <summary>
        /// Runs synchronously and returns an already completed task.
        /// </summary>
        public Task Logout()
        {
            try
            {
                // With no current user this throws, and the exception is caught and logged like
                // any dialog failure.
                LogoutMessage logoutMsg = new() { Token = CurrentUser!.IdentityToken };

                _viewService.ShowDialog(typeof(LoginView), typeof(CloudLoginDialogViewModel), logoutMsg);

            }
            catch (Exception ex)
            {
                if (Logger.IsEnabled(LogLevel.Error))
                {
                    Logger.LogError(ex.Message);
                }
            }
            finally
            {
                // Always runs: clearing the user and then saving writes an empty string, which
                // removes any remembered login.
                CurrentUser = null;

                ProtectAndSaveIdentity();
            }
            return Task.CompletedTask;
            
        }

        public void ShowCloudFilesDialog()
        {

            _viewService.ShowDialog(typeof(CloudFilesDialog), typeof(CloudProjectDialogViewModel), null);
        }

        public void OpenProjectFromCloud()
        {

            _viewService.ShowDialog(typeof(CloudProjectFilesView), typeof(ProjectFilesCloudDialogViewModel), null);
        }

        /// <summary>
        /// Shows a progress indicator during the upload. A 413 reports the file as too large and
        /// any status of 500 or more as service unavailable; other non-200 codes are only logged.
        /// </summary>
        public async Task SaveProjectFileToCloud(string filePath, bool deleteWhenDone)
        {
            try
            {
            var progress = _viewService.ShowProgress(true, Resources.TextUploadingBestProjFile, true);

            var (response, StatusCode) = await CloudServiceClient.PutOnCloud(filePath, GetUserId(), GetAccessToken());

                if (StatusCode != 200)
                {
                    if (StatusCode.Equals((int)HttpStatusCode.RequestEntityTooLarge))
                    {
                        var diagResult = _viewService.MessageDialog(Ixnemex.Best.Cloud.Properties.Resources.TextCloudError, Ixnemex.Best.Cloud.Properties.Resources.TextCloudServiceFileTooLarge, MessageBoxButton.OK);
                    }
                    else if (StatusCode >= 500)
                    {
                        var diagResult = _viewService.MessageDialog(Ixnemex.Best.Cloud.Properties.Resources.TextCloudError, Ixnemex.Best.Cloud.Properties.Resources.TextCloudServiceUnavailable, MessageBoxButton.OK);
                    }

                    if (Logger.IsEnabled(LogLevel.Error))
                    {
                        Logger.LogError(@$"Response: {StatusCode}");
                    }
                }
            }
            catch(Exception ex)
            {
                if (Logger.IsEnabled(LogLevel.Error))
                {
                    Logger.LogError(ex.Message);
                }

                // The caller does not await the upload, so the failure is shown here as well.
                var diagResult = _viewService.MessageDialog(Ixnemex.Best.Cloud.Properties.Resources.TextCloudError, Ixnemex.Best.Cloud.Properties.Resources.TextCloudServiceUnavailable, MessageBoxButton.OK);
                // Rethrowing skips the delete below, so the local file stays when the upload
                // throws.
                throw;
            }
            finally
            {
                // Hides the progress indicator on success and failure alike.
                var progress = _viewService.ShowProgress(false);
            }

            // Runs after the upload returns, whatever its status; a failed delete is ignored.
            if (deleteWhenDone)
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception)
                {
                }
            }
        }

        void LoadPersistedIdentity()
        {
            // Read synchronously in the constructor; the empty default means there is no
            // remembered login.
            string protectedData = _configManager.GetApplicationValue(MyTordalio, LoginKey, string.Empty, true);

            Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(protectedData))
                {
                    // Reverses ProtectAndSaveIdentity: Base64 decode, then decrypt for the current
                    // Windows user, then protobuf deserialize.
                    using var ms = new MemoryStream(ProtectedData.Unprotect(Convert.FromBase64String(protectedData), null, DataProtectionScope.CurrentUser));
                    var id = Serializer.Deserialize<UserIdentity>(ms);

                    if (id != null)
                    {
                        if(!string.IsNullOrEmpty(id.RefreshToken))
                        {
                       
                            // Blocks this background thread on the token refresh; a null result
                            // leaves the user signed out.
                            UserIdentity? newUser = OidcAuthenticator.RefreshTokenAsync(id.RefreshToken).Result;

                            if(newUser != null)
                            {
                                // Only the four token fields are replaced, so other stored fields
                                // such as the name and user id are kept.
                                id.AccessToken = newUser.AccessToken;
                                id.AccessTokenExpiration = newUser.AccessTokenExpiration;
                                id.IdentityToken = newUser.IdentityToken;
                                id.RefreshToken = newUser.RefreshToken;

                                // Compared against local time; if the access token has already
                                // expired, the identity is not adopted.
                                if (DateTime.Now < id.AccessTokenExpiration)
                                {
                                    CurrentUser = id;
                                    // Saving again stores the refreshed tokens, including the new
                                    // refresh token, for the next start.
                                    ProtectAndSaveIdentity();
                                }

                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// With no current user an empty string is stored, which clears the remembered login;
        /// Logout relies on this.
        /// </summary>
        void ProtectAndSaveIdentity()
        {
            using MemoryStream ms = new();
            string protectedText = string.Empty;

            if (CurrentUser != null)
            {
                Serializer.Serialize(ms, CurrentUser);
                protectedText = Convert.ToBase64String(ProtectedData.Protect(ms.ToArray(), null, DataProtectionScope.CurrentUser));
            }

            var isSaved = _configManager.SetApplicationValue(MyTordalio, LoginKey, protectedText, true);
        }

    }
}
#nullable enable
