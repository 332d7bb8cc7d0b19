/*
 * Lists the user's cloud project files in a dialog and, on open, downloads the chosen file into
 * the temp folder and passes its path on. The constructor checks for an internet connection and
 * starts a fire-and-forget load. The load fills Items on the dispatcher. Both closing and the
 * result are sent as NotificationMessage instances under the "ProjectBrowse" token: "Close"
 * dismisses the dialog, and the downloaded file path follows. Service errors are logged and shown
 * in a message dialog.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Cloud.Services;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.Utilities;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Cloud.ViewModel;

public class ProjectFilesCloudDialogViewModel : ViewModelBase
{
    private readonly IViewService viewService;
    private readonly ICloudService cloudService;

    public ProjectFilesCloudDialogViewModel(IViewService viewService, IProjectContextProvider projectContextProvider, ICloudService cloudService)
    {
        this.viewService = viewService;
        this.cloudService = cloudService;
        Items = new ObservableCollection<CloudProjectFileViewModel>();
        CancelCommand = new RelayCommand(OnCancel);
        // Open is enabled only while the connection check passes; a missing selection is handled
        // inside OnOpenAsync instead.
        OpenCommand = new RelayCommand(OnOpenAsync, OnCanOpen);
        if (NetworkUtilities.IsConnectedToInternet())
        {
            try
            {
                // The async void call returns at its first await, so this catch only sees errors
                // thrown before then; GetCloudItemsAsync handles failures of the service request
                // itself.
                GetCloudItemsAsync();
            }
            catch (Exception exception)
            {
                var dr = viewService.MessageDialog(Resources.TextCloudError, Resources.TextCloudServiceUnavailable, MessageBoxButton.OK);
                OnCancel();
            }
        }
        else
        {
            viewService.InfoDialog(Resources.TextCloudError, Resources.TextInternetConnectionNeeded);
            OnCancel();
        }
    }

    public RelayCommand OpenCommand { get; private set; }

    public RelayCommand CancelCommand { get; private set; }

    public ObservableCollection<CloudProjectFileViewModel> Items { get; private set; }

    public CloudProjectFileViewModel SelectedItem { get; set; }

    /// <summary>
    /// Because this method is async void, no error can reach the constructor; failures from
    /// GetFilesViewAsync are caught here and reported. Items is changed only through
    /// BeginInvokeOnDispatcher.
    /// </summary>
    private async void GetCloudItemsAsync()
    {
        try
        {
            var files = await cloudService.GetFilesViewAsync(cloudService.GetUserId(), cloudService.GetAccessToken());
            ApplicationHelper.BeginInvokeOnDispatcher(() =>
            {
                // This makes two passes over the same result: unshared files first, then files
                // shared to the user, each sorted by FileName. For example, own "b" and "a" plus
                // shared "c" give the order a, b, c.
                foreach (var file in files.OrderBy(f => f.FileName).Where(f => f.SharedToMe == false))
                    Items.Add(new CloudProjectFileViewModel
                    {
                        FileName = file.FileName,
                        FileId = file.FileId,
                        SharedToMe = file.SharedToMe
                    });
                foreach (var file in files.OrderBy(f => f.FileName).Where(f => f.SharedToMe))
                    Items.Add(new CloudProjectFileViewModel
                    {
                        FileName = file.FileName,
                        FileId = file.FileId,
                        SharedToMe = file.SharedToMe,
                        SharedBy = Resources.TextSharedBy + " " + file.SharedBy
                    });
            });
        }
        catch (Exception ex)
        {
            if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                CloudService.Logger.LogError(ex.Message);
            ApplicationHelper.BeginInvokeOnDispatcher(() =>
            {
                var dr = viewService.MessageDialog(Resources.TextCloudError, Resources.TextCloudServiceUnavailable, MessageBoxButton.OK);
                OnCancel();
            });
        }
    }

    /// <summary>
    /// Whatever is registered for the "ProjectBrowse" token receives this message and does the
    /// closing.
    /// </summary>
    private void OnCancel()
    {
        Messenger.Send(new NotificationMessage("Close"), "ProjectBrowse");
    }

    private bool OnCanOpen()
    {
        return NetworkUtilities.IsConnectedToInternet();
    }

    /// <summary>
    /// The dialog is closed before the download starts. The outer finally hides the progress
    /// indicator whether the inner block succeeds or fails.
    /// </summary>
    private async void OnOpenAsync()
    {
        if (SelectedItem is null)
            return;

        Messenger.Send(new NotificationMessage("Close"), "ProjectBrowse");

        try
        {
            try
            {
                // A trailing separator is added so that the StartsWith check cannot match a
                // sibling folder such as "Temp2".
                var tempFolder = Path.GetFullPath(Path.GetTempPath());
                if (!tempFolder.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    tempFolder += Path.DirectorySeparatorChar;
                var filePath = Path.GetFullPath(Path.Combine(tempFolder, SelectedItem.FileName));
                // The resolved path must lie inside the temp folder and be longer than it. A
                // rooted name or "..\x" resolves outside and is rejected, and an empty name
                // resolves to the folder itself and fails the length test.
                if (filePath.Length <= tempFolder.Length ||
                    !filePath.StartsWith(tempFolder, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("Invalid file name: " + SelectedItem.FileName);
                var progress = viewService.ShowProgress(visible: true, caption: Resources.TextOpeningBestProjFile,
                    indeterminate: true, total: 0, progressIndication: ProgressIndication.BarOnly);
                // The indeterminate progress bar covers only the download wait. It is hidden
                // before the stream is written to disk.
                var stream = await cloudService.GetFileContentsAsync(SelectedItem.FileId, cloudService.GetAccessToken());
                using (stream)
                {
                    progress = viewService.ShowProgress(visible: false, caption: null, indeterminate: true,
                        total: 0, progressIndication: ProgressIndication.BarOnly);
                    // FileMode.Create overwrites any earlier temp file with the same name.
                    using (var file = new FileStream(filePath, FileMode.Create))
                    {
                        stream.CopyTo(file);
                        file.Flush();
                    }
                }

                // The file path is sent under the same token so the receiver can open the
                // downloaded file.
                Messenger.Send(new NotificationMessage(filePath), "ProjectBrowse");
                filePath = string.Empty;
            }
            catch (Exception ex)
            {
                if (CloudService.Logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                    CloudService.Logger.LogError(ex.Message);
                // Any failure, including the invalid file name above, shows the same
                // service-unavailable message.
                var dr = viewService.MessageDialog(Resources.TextCloudError, Resources.TextCloudServiceUnavailable,
                    MessageBoxButton.OK);
            }
        }
        finally
        {
            var progress = viewService.ShowProgress(visible: false, caption: null, indeterminate: true,
                total: 0, progressIndication: ProgressIndication.BarOnly);
        }
    }
}
