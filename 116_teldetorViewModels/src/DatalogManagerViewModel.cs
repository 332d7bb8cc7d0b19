/*
 * Backs a file-management screen that lists datalogs, split into ones with Stored status and ones
 * already uploaded, and lets the user upload, mark, delete or log in. The full list is fetched
 * from the datalog service when the view model is built, when its state changes, and whenever the
 * service reports a change. That list is then filtered by the current state into DataSource, whose
 * setter pushes it to DataSourceChanged subscribers. Index-based members resolve against that
 * filtered DataSource, so an index is a position in the list the view last received.
 */
using CALMENO.Mobile.Routing;
// using CALMENO.Mobile.Routing.Router.Views; (Router is the router class in CALMENO.Mobile.Routing)
using CALMENO.Mobile.Routing.Shared;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.Common;
using CC.OAuth.Authentication;
using CC.OAuth.Server;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Services.UploadDataLog;
using teldetor.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Screens = teldetor.ViewModels.Screens;

namespace teldetor.ViewModels
{
    public class DatalogManagerViewModel : BaseMenuAppSettingsViewModel
    {
        private readonly IOAuthService _authService;
        private readonly IEndpointProvider _endpointProvider;
        private readonly IUsersService _usersService;
        private readonly IMessages _messages;
        /// <summary>
        /// Emits true after a login completes, exposed through OperationFinished.
        /// </summary>
        private readonly Subject<bool> _operationFinished = new Subject<bool>();

        /// <summary>
        /// A new source is created for each upload attempt, and its token is passed to the upload
        /// call.
        /// </summary>
        private CancellationTokenSource uploadCancellationTokenSource;

        public IObservable<bool> OperationFinished => _operationFinished;

        public override string Title => Locale.FileManagement;
        public override bool HasView => true;
        public override teldetor.ViewModels.Screens Screen => teldetor.ViewModels.Screens.DatalogManagement;

        /// <summary>
        /// The index is a position in the filtered DataSource, not in the full list, and an index
        /// past the end throws from ElementAt.
        /// </summary>
        public Datalog this[int index] => DataSource.ElementAt(index);

        public bool IsLoggedIn => Factory.Users.IsLoggedIn();

        public IObservable<List<Datalog>> DataSourceChanged => dataSourceChanged;
        private Subject<List<Datalog>> dataSourceChanged { get; set; } = new Subject<List<Datalog>>();
        private List<Datalog> dataSource { get; set; }
        public List<Datalog> DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // Every assignment notifies subscribers, even when the same list is set again.
                dataSourceChanged?.OnNext(dataSource);
            }
        }

        private DatalogManagerState state { get; set; }  
        public DatalogManagerState State 
        { 
            get => state; 
            set
            {
                state = value;
                // Changing the state reloads from the service rather than just refiltering, so the
                // other list appears only once the fetch completes.
                SetupDataSource();
            } 
        }

        /// <summary>
        /// Limits the token-refresh-and-retry path in UploadDatalog to one attempt while this stays
        /// true.
        /// </summary>
        private bool _retriedUpload { get; set; }

        private List<Datalog> Datalogs { get; set; }
        private List<Datalog> DownloadedDatalogs
        {
            // Recomputed from Datalogs on each read, keeping only entries whose GetStatus() is
            // Stored.
            get => Datalogs.Where(dl => dl.GetStatus() == DatalogStatus.Stored).ToList();
        }
        private List<Datalog> UploadedDatalogs
        {
            get => Datalogs.Where(dl => dl.GetStatus() == DatalogStatus.AlreadyUploaded).ToList();
        }

        public DatalogManagerViewModel(IServiceFactory factory, IOAuthService authService, IEndpointProvider endpointProvider, IUsersService usersService, IMessages messages) : base(factory)
        {
            _authService = authService;
            _endpointProvider = endpointProvider;
            _usersService = usersService;
            _messages = messages;

            // The load is not awaited, so DataSource stays null until the first fetch finishes.
            SetupDataSource();

            // Any change the datalog service reports triggers a full reload and refilter.
            Factory.Datalog.DatalogChanged.Subscribe(dl =>
            {
                SetupDataSource();
            });

            Id = "DatalogManagement";
            IconId = "DATALOG_MANAGEMENT_ICON_ID";
            ScreenModel = this;
        }

        public void SetState(DatalogManagerState state)
        {
            State = state;
        }

        public async void SetUploaded(Datalog datalog)
        {
            await Factory.Datalog.SetUploaded(datalog.Id);
        }
        public async void SetUploaded(int index)
        {
            // In the Uploaded state, index 0 is the first already-uploaded log, not the first log
            // overall.
            await Factory.Datalog.SetUploaded(DataSource.ElementAt(index).Id);
        }

        public async Task DeleteDatalog(Datalog d)
        {
            await Factory.Datalog.Delete(d);
        }
        public async void DeleteDatalog(int index)
        {
            await Factory.Datalog.Delete(DataSource.ElementAt(index));
        }

        private async void SetupDataSource()
        {
            // Fetches every log first and then filters; any state other than Uploaded shows the
            // Stored logs.
            Datalogs = await Factory.Datalog.GetAll();
            DataSource = State == DatalogManagerState.Uploaded ? UploadedDatalogs : DownloadedDatalogs;
        }

        public async Task UploadDatalog(Datalog datalog)
        {
            // No upload is attempted when the service is unreachable; the user gets the
            // no-connection error instead.
            if (Factory.Reachability.IsServiceReachable)
            {
                try
                {
                    Factory.Messages.Show();
                    uploadCancellationTokenSource = new CancellationTokenSource();
                    // Uploads the file at its full storage path under the log's name, and the
                    // returned status code picks the message shown.
                    var status = await Factory.BestService.UploadFileAsync(Factory.Storage.GetFullPath(datalog.FilePath), datalog.Name, uploadCancellationTokenSource.Token, null);
                    if (status == UploadDataLogStatusCode.Ok)
                    {
                        // Only an Ok status marks the log as uploaded.
                        await Factory.Datalog.SetUploaded(datalog.Id);
                        
                        Factory.Messages.ShowStatus(Locale.UploadSuccessful, 1000);
                    }
                    else if (status == UploadDataLogStatusCode.NotLoggedIn)
                    {
                        Factory.Messages.ShowStatus(Locale.LoginToUploadFile, 1000);
                    }
                    else
                    {
                        Factory.Messages.ShowStatus(Locale.CannotConnectToCloud, 1000);
                    }
                }
                catch (System.Net.WebException e)
                {
                    // An Unauthorized web error gets one token refresh and a recursive retry of
                    // the whole upload; a second such error, or any other web error, is shown to
                    // the user.
                    if (e.Message.Contains("Unauthorized") && !_retriedUpload)
                    {
                        _retriedUpload = true;
                        await Factory.Users.RefreshAccessToken();
                        await UploadDatalog(datalog);
                    }
                    else
                    {
                        Factory.Messages.ShowError(e.Message, 5000);
                    } 
                }
                catch (Exception e)
                {
                    Factory.Messages.ShowError(e.Message, 5000);
                }
            }
            else
            {
                Factory.Messages.ShowError(Locale.NoWiFiConnection, 2000);
            }
        }

        public async Task Login()
        {
            // If Authorize or OnAuthenticationCompleted throws, neither the OperationFinished
            // signal nor the success toast happens.
            var token = await _authService.Authorize();
            await _usersService.OnAuthenticationCompleted(token);
            _operationFinished?.OnNext(true);
            _messages.ShowToast(Locale.LoginSuccess, 1000);
        }
    }
}
