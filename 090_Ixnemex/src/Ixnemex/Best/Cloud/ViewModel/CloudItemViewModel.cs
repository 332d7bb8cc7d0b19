/*
 * Wraps one cloud project file for display in a list and offers commands to edit its additional
 * info, download it as a .bproj file, share it with recipients and delete it. The constructor
 * copies the upload date and builds Tooltip and SharedTo from the file object. Edit and Share
 * rebuild that text only after the cloud service confirms the change, so the display stays in step
 * with the stored file object. Dialogs go through the view service, and server calls go through
 * the cloud service with its current access token. A successful delete changes no local state; it
 * is announced by a messenger notification that carries the removed marker.
 */
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace Ixnemex.Best.Cloud.ViewModel;

public class CloudItemViewModel : ViewModelBase
{
    private readonly IViewService? viewService;
    private readonly ICloudService? cloudService;
    private readonly IProgress<int> progress;
    /// <summary>
    /// Text of the notification sent after a successful delete, so a receiver can tell a removal
    /// from other notifications.
    /// </summary>
    internal const string RemovedMarker = "removed";
    private CloudProjectFile cloudProjFile;
    private string tooltip;
    private DateTime uploadDate;
    private string sharedTo;
    private RelayCommand editCommand;
    private RelayCommand downloadCommand;
    private RelayCommand shareCommand;
    private RelayCommand removeCommand;

    /// <summary>
    /// Only the two services are null-checked. cloudProjFile is read straight away, so a null file
    /// throws here. The share flag only shapes the tooltip: true shows who shared the file, false
    /// lists its recipients.
    /// </summary>
    public CloudItemViewModel(IViewService viewService, ICloudService cloudService, CloudProjectFile cloudProjFile, IProgress<int> progress,
        bool share = false)
    {
        this.viewService = viewService ??
            throw new ArgumentNullException(nameof(viewService));
        this.cloudService = cloudService ??
            throw new ArgumentNullException(nameof(cloudService));
        this.cloudProjFile = cloudProjFile;
        this.progress = progress;

        uploadDate = this.cloudProjFile.UploadDate;

        PopulateTooltip(share);
        UpdateSharedTo();
    }

    #region Properties
    public string Name =>
        cloudProjFile.FileName;
    public string SharedBy => 
        cloudProjFile.SharedBy;
    public string SharedTo
    {
        get => sharedTo;
        set
        {
            sharedTo = value;
            RaisePropertyChanged(nameof(SharedTo));
        }
    }
    public string Tooltip
    {
        get => tooltip;
        set
        {
            tooltip = value;
            RaisePropertyChanged(nameof(Tooltip));
        }
    }
    /// <summary>
    /// The date is formatted as text for display, so sorting uses the raw uploadDate field instead.
    /// </summary>
    public string UploadDate => uploadDate.ToString();

    #endregion

    /// <summary>
    /// Orders items only by "Name" or "UploadDate"; any other property name returns 0. Descending
    /// order swaps the sign: for names "a" and "b", ascending gives -1 and descending gives 1, and
    /// equal values give 0 either way.
    /// </summary>
    public int CompareTo(CloudItemViewModel target, string property, bool ascending)
    {
        if (ascending)
        {
            if (property.Equals(nameof(Name)))
                return Name.CompareTo(target.Name);

            if (property.Equals(nameof(UploadDate)))
                return uploadDate.CompareTo(target.uploadDate);
        }
        else
        {
            if (property.Equals(nameof(Name)))
            {
                int compareResult = Name.CompareTo(target.Name);
                if (compareResult == -1)
                    return 1;
                if (compareResult == 1)
                    return -1;
            }

            if (property.Equals(nameof(UploadDate)))
            {
                int compareResult = uploadDate.CompareTo(target.uploadDate);
                if (compareResult == -1)
                    return 1;
                if (compareResult == 1)
                    return -1;
            }
        }
        return 0;
    }

    #region Commands
    /// <summary>
    /// Each command is created on first access and then reused. Edit is enabled only when the cloud
    /// service reports the "shared_projects" feature.
    /// </summary>
    public RelayCommand EditCommand =>
        editCommand ??= new RelayCommand(Edit, CanEdit);

    public RelayCommand DownloadCommand =>
        downloadCommand ??= new RelayCommand(Download);

    public RelayCommand ShareCommand =>
        shareCommand ??= new RelayCommand(Share);

    public RelayCommand RemoveCommand =>
    removeCommand ??= new RelayCommand(Remove);
    #endregion
    #region Methods

    /// <summary>
    /// Populates the Tooltip of the CloudItem view with information about the project, 
    /// depending if the project was shared from a user.
    /// </summary>
    /// <param name="share">True if the project is shared, else false.</param>
    private void PopulateTooltip(bool share)
    {
        // The text has three parts in a fixed order: the upload date line, then sharing details,
        // then the additional-info section, which is built into w first and appended last.
        var keysToTranslation = CloudProjectFile.GetKeyToTranslation();

        var tooltipText = Resources.TextUploadDate + ": " + cloudProjFile.UploadDate.ToString();
        string w = string.Empty;

        //Build tooltip text with HelpTexts of the HelpFiles that have additionalInfo
        if (cloudProjFile.AdditionalInfos != null)
            if (cloudProjFile.AdditionalInfos.Count > 0)
            {
                w = "\n" + Resources.ToolTipAdditionalInfoString + ":";

                // Entries whose key has no translation, or whose value is null, are skipped. The
                // section header is still added when the list is non-empty, even if every entry is
                // skipped.
                foreach (var fileAddInfo in cloudProjFile.AdditionalInfos.Where(info => keysToTranslation.ContainsKey(info.Key) && info.Value != null))
                {
                    w += "\n- " + keysToTranslation[fileAddInfo.Key] + ": " + fileAddInfo.Value;
                }
            }

        //Add additional information of the project that is shared by another user
        if (share)
        {
            // For a file shared by someone else, only the sharer is shown and any SharedTo list is
            // ignored. For own files, SharedTo ["first", "second"] adds a header line and then one
            // "- " line per recipient.
            tooltipText += "\n- " + Resources.TextSharedBy + ": " + cloudProjFile.SharedBy;
        }
        else if (cloudProjFile.SharedTo != null)
        {
            if (cloudProjFile.SharedTo.Any())
            {
                tooltipText += "\n- " + Resources.TextSharedTo;
                foreach (var sharedToUser in cloudProjFile.SharedTo)
                {
                    tooltipText += "\n- " + sharedToUser;
                }
            }
        }

        //Add additional helpFile information to the tooltip
        tooltipText += w;

        Tooltip = tooltipText;
    }

    /// <summary>
    /// Updates to the projectfile to populate the SharedTo information.
    /// </summary>
    private void UpdateSharedTo()
    {
        // With SharedTo null or empty the property is set to an empty string, so no recipients
        // are shown.
        SharedTo = string.Empty;
        // Joins the recipients with commas, so ["first", "second"] becomes "first, second".
        if (cloudProjFile.SharedTo != null)
        {
            if (cloudProjFile.SharedTo.Any())
            {
                StringBuilder builder = new StringBuilder();
                foreach (string s in cloudProjFile.SharedTo)
                {
                    if (builder.Length > 0)
                        builder.Append(", ");

                    builder.Append(s);
                }
                SharedTo = builder.ToString();
            }
        }
    }

    private bool CanEdit() =>
        cloudService.SupportsFeature("shared_projects");

    private async void Edit()
    {
        //Get updated additionalInfo
        FileInfoMessage message = new FileInfoMessage()
        {
            FileName = cloudProjFile.FileName,
            Infos = cloudProjFile.AdditionalInfos
        };

        // The dialog works on the message object. message.Infos is written back to the file only
        // after the server accepts the update. On failure an error dialog is shown and the local
        // infos stay unchanged.
        var result = viewService.ShowDialog(typeof(Views.CloudProjectInfoView), typeof(CloudProjectInfoViewModel), message);

        if (result.Value == true)
        {
            //Update database
            if (await cloudService.UpdateAdditionalInfoOfCloudProjectFile(cloudProjFile.FileId,
                cloudService.GetAccessToken(), message.Infos))
            {
                cloudProjFile.AdditionalInfos = message.Infos;
                PopulateTooltip(false);
            }
            else
            {
                viewService.InfoDialog(Resources.TextCloudError, Resources.TextSavingInformationFailed);
            }
        }
    }

    private void Download()
    {
        viewService.ShowFileDialog<SaveFileDialog>(
            new SaveFileDialog()
            {
                Title = Common.Properties.Resources.TitleSaveProjectString,
                Filter = Common.Properties.Resources.TextProjectFileFilterString + (!Common.Properties.Resources.TextProjectFileFilterString.Contains("(*.bproj)") ? "|Projektdatei (*.bproj)|*.bproj" : ""),
                FileName = Name,
                CheckPathExists = true,
                AddExtension = true
            }, DownloadToFile, null);
    }

    /// <summary>
    /// Called by the file dialog with the chosen path. Progress is reported as 50 while the
    /// download is pending, then reset to 0 when the stream arrives and again in finally.
    /// </summary>
    private async void DownloadToFile(SaveFileDialog dlg)
    {
        try
        {
            progress.Report(50);

            using (Stream data = await cloudService.DownloadCloudProjectFile(cloudProjFile.FileId, cloudService.GetAccessToken()))
            {
                progress.Report(0);

                string fileName = dlg.FileName;
                // The comparison is exact and case-sensitive: "plan" becomes "plan.bproj", and
                // "plan.BPROJ" becomes "plan.BPROJ.bproj".
                if (System.IO.Path.GetExtension(fileName) != ".bproj")
                {
                    fileName = fileName + ".bproj";
                }

                // FileMode.Create overwrites an existing file at that path.
                using (FileStream writeStream = new FileStream(fileName, FileMode.Create))
                {
                    data.CopyTo(writeStream);
                    writeStream.Flush();
                }
            }
        }
        catch (Exception ex)
        {
            // Failures are only logged, with the exception message and no dialog, so the user gets
            // no error feedback here.
            if (Ixnemex.Best.Cloud.Services.CloudService.Logger.IsEnabled(LogLevel.Error))
                Ixnemex.Best.Cloud.Services.CloudService.Logger.LogError(ex.Message);
        }
        finally
        {
            progress.Report(0);
        }
    }

    private async void Share()
    {
        FileEmailMessage message = new FileEmailMessage()
        {
            FileName = cloudProjFile.FileName,
            Emails = cloudProjFile.SharedTo
        };

        // The recipient list is replaced locally only after the server accepts the share. A failed
        // share shows nothing and keeps the old list. Both the tooltip and SharedTo are then
        // rebuilt from the new list.
        var result = viewService.ShowDialog(typeof(Views.ProjectSharingView), typeof(ProjectSharingViewModel), message);

        if (result.Value == true)
        {
            //Try to share project
            if (await cloudService.ShareCloudProjectFile(cloudProjFile.FileId, message.Emails, cloudService.GetAccessToken()))
            {
                cloudProjFile.SharedTo = message.Emails;
                PopulateTooltip(false);
                UpdateSharedTo();
            }
        }
    }

    private async void Remove()
    {
        // Anything other than Yes in the confirmation dialog cancels the delete before any server
        // call is made.
        if (viewService.MessageDialog(string.Format(Resources.TextDeleteFile, cloudProjFile.FileName),
            Resources.TextAreYouSure, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            return;

        if (!await cloudService.DeleteCloudProjectFile(cloudProjFile.FileId, cloudService.GetAccessToken()))
        {
            var result = viewService.MessageDialog(Resources.TextCloudError,
                Resources.TextFailedToDeleteFile, MessageBoxButton.OK);
        }
        else
        {
            // The notification carries this view model, the file and RemovedMarker under an
            // empty-string token. Removing the item from the list is left to whoever receives it.
            Messenger.Send(new NotificationMessage(this, cloudProjFile, RemovedMarker), String.Empty);
        }
    }
    #endregion
}
