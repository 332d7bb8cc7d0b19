/*
 * Fills a dialog with the user's cloud project files, split into files the user owns and files
 * shared to the user, each wrapped in a CloudItemViewModel. The constructor checks for an internet
 * connection and then starts a load that gets the user id and access token, fetches the file list,
 * and adds the items on the UI dispatcher. Owned items leave the list when a "removed"
 * notification arrives. A failed fetch or a missing connection ends in CloseCommandExecute, which
 * unregisters and sends "close". As an IProgress<int>, the dialog turns reported values into
 * progress bar state.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.Utilities;
using System;
using System.Windows;
using Ixnemex.Best.Cloud.Services;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.Views;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Cloud.ViewModel
{
    internal class CloudProjectDialogViewModel : MessageInitiatedViewModel, IProgress<int>
    {
        private readonly IViewService _viewService;
        private readonly ICloudService _cloudService;
        private int _progress;
        private bool _progressVisible;

        private ObservableCollection<CloudItemViewModel> _myItems;
        private ObservableCollection<CloudItemViewModel> _sharedItems;

        private RelayCommand _closeCommand;

        public CloudProjectDialogViewModel(IViewService viewService, ICloudService cloudService)
        {
            _viewService = viewService;
            _cloudService = cloudService;

            MyItems = new ObservableCollection<CloudItemViewModel>();
            SharedItems = new ObservableCollection<CloudItemViewModel>();

            // The static lambda receives the recipient as r, so the handler does not capture this;
            // the registration lasts until CloseCommandExecute removes it.
            Messenger.Register<CloudProjectDialogViewModel, NotificationMessage, string>(this, string.Empty, static (r, m) =>
            {
                r.Messenger_Received(m);
            });


            // With no connection, no request is made: an info dialog is shown and the dialog
            // closes at once.
            if (NetworkUtilities.IsConnectedToInternet())
            {
                try
                {
                    // PopulateItems is async void, so this catch only sees exceptions thrown
                    // before its first await; PopulateItems shows the error itself when the web
                    // call fails.
                    PopulateItems();
                }
                catch (Exception ex) 
                {
                    // Same handling as a failed fetch in PopulateItems: an error dialog, then
                    // close, then the message is logged if Error logging is enabled.
                    var result = _viewService.MessageDialog(Resources.TextCloudError, Resources.TextCloudServiceUnavailable, MessageBoxButton.OK); 
                    CloseCommandExecute();
                    if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error)) 
                        CloudService.Logger.LogError(ex.Message);    
                }
            }
            else
            {
                _viewService.InfoDialog(Resources.TextCloudError, Resources.TextInternetConnectionNeeded);
                CloseCommandExecute();
            }
        }

        #region bindings
        /// <summary>
        /// Gets the file list for this project
        /// </summary>
        public ObservableCollection<CloudItemViewModel> MyItems 
        {
            get => _myItems;
            private set => _myItems = value;
        }

        public ObservableCollection<CloudItemViewModel> SharedItems
        {
            get => _sharedItems;
            private set => _sharedItems = value;
        }

        #endregion

        #region events
        private void Messenger_Received(NotificationMessage message) 
        {
            // Only owned items are removed this way, and SharedItems is never changed here. A
            // sender that is not a CloudItemViewModel becomes null and matches nothing.
            if (message.Notification == "removed")
            {
                this.MyItems.Remove(message.Sender as CloudItemViewModel);
            }
        }

        public RelayCommand CloseCommand => _closeCommand ??= new RelayCommand(CloseCommandExecute);


        #endregion

        #region support
        private void CloseCommandExecute()
        {
            // Unregistering first stops this instance from handling any later messages on the
            // empty token once the dialog is closing.
            this.Messenger.Unregister<NotificationMessage, string>(this, string.Empty);
            var removeMessage = Messenger.Send(message: new NotificationMessage("close"), token: string.Empty); // notify cloud management window to close
        }

        public int Progress 
        {
            get => _progress;
            set
            {
                // A change is raised only when the value differs, so repeating the same percentage
                // causes no update.
                if (_progress != value)
                {                    
                    _progress = value;
                    RaisePropertyChanged(nameof(Progress));
                }
            } 
        }

        /// <summary>
        /// Controls view progress visibility
        /// </summary>
        public bool ProgressVisible 
        {
            get => _progressVisible; 
            set
            {
                if (_progressVisible != value)
                {
                    _progressVisible = value;
                    RaisePropertyChanged(nameof(ProgressVisible));
                }
            } 
        }

        public void Report(int value)
        {
            Progress = value;
            // The bar is visible only strictly between 0 and 100: Report(0) and Report(100) hide
            // it, and Report(40) shows it.
            ProgressVisible = value > 0 && value < 100;
        }

        private async void PopulateItems()
        {
            IEnumerable<CloudProjectFile> files;
            try
            {
                var userId = _cloudService.GetUserId();
                var accessToken = _cloudService.GetAccessToken();

                files = await CloudApi.GetCloudProjectFiles(userId, accessToken);
            }
            catch (Exception ex)
            {
                // A failure while getting the credentials or the file list ends here, and the
                // return skips filling, so both lists stay empty.
                _viewService.MessageDialog(Resources.TextCloudError, Resources.TextCloudServiceUnavailable, MessageBoxButton.OK);
                CloseCommandExecute();
                if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                    CloudService.Logger.LogError(ex.Message);
                return;
            }

            // The collection changes run on the UI dispatcher, not on whatever thread the await
            // resumed on.
            ApplicationHelper.BeginInvokeOnDispatcher(() =>
            {
                // Both lists are sorted by FileName. The last constructor argument repeats whether
                // the file is shared, and this dialog is passed to each item.
                foreach (var file in files.OrderBy(f => f.FileName).Where(f => f.SharedToMe == false))
                {
                    // populate owned items
                    this.MyItems.Add(new CloudItemViewModel(_viewService, _cloudService, file, this, false));
                }
                foreach (var file in files.OrderBy(f => f.FileName).Where(f => f.SharedToMe == true))
                {
                    // populate shared items
                    this.SharedItems.Add(new CloudItemViewModel(_viewService, _cloudService, file, this, true));
                }
            });
        }
        #endregion
    }
}
