/*
 * Opens a project file through ProjectManager and activates a datalog by its id. A project path
 * from startup or from a NotificationMessage goes to ProjectManager, and any non-Ok status is
 * reported as a message dialog through the messenger. The id "<livelog>" switches the project
 * context to the live log. Any other id is looked up by name, deserialized from its file with a
 * cancellable progress bar, and handed to the source selector. SelectedDataLogId changes only
 * after one of these activation paths succeeds, and a deserialization failure ends in an info
 * dialog.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Managers;
using Ixnemex.Best.Services;
using Ixnemex.Best.Views;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device;
using Ixnemex.Documentation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Data.Model;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using FileInfo = System.IO.FileInfo;
using FileAccess = System.IO.FileAccess;
using FileOpenStatus = Ixnemex.Best.Managers.ProjectManager.FileOpenStatus;
using Ixnemex.Best.Properties;
using IProject = Ixnemex.Best.Common.Models.IProject;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// Main ViewModel for the application.
    ///
    /// Contains all callbacks which are needed from the main window, and additional helpers to correctly show the
    /// dialogs used for the application.
    /// </summary>
    public partial class MainViewViewModel : CommunicationViewModel, IProgress<int>
    {
        /// <summary>
        /// Startup reuses the notification handler so that startup opens and later opens report
        /// errors the same way.
        /// </summary>
        private async Task ActivateStartupProjectAsync()
        {
            // If we have a startup project then load it
            var filePath = App.StartupProjectFilePath;

            // A null or empty startup path opens nothing and shows no dialog.
            if (!string.IsNullOrEmpty(filePath))
            {
                await HandleNotificationAsync(new NotificationMessage(filePath));
            }
        }

        private async Task HandleNotificationAsync(NotificationMessage message)
        {
            // The notification text is used as the path of the project file to open.
            FileOpenStatus result = await ProjectManager.OpenProjectAsync(message.Notification);

            if (result != FileOpenStatus.Ok)
            {
                // A FileVersionNewer status gets its own text; any other failing status is
                // appended by its enum name after the generic error text and a colon.
                string text = result == FileOpenStatus.FileVersionNewer ? Resources.FileVersionNewerMessageText
                                                                          : Resources.OpenFileErrorCodeMessageText + ": " +
                                                                            result;

                // The token routes the dialog to the main window's receiver for message dialogs.
                Messenger.Send(
                           new MessageDialogMessage(
                               Resources.OpenFileErrorDialogTitle, text, MessageBoxButton.OK),
                           Common.Constants.MessageTokens.MessageDialog);
            }
        }

        private async void ActivateDatalogAsync(string dataLogId)
        {
            // The live log id is checked before the name lookup, so it needs no entry in
            // DatalogManager.Items.
            if (dataLogId == "<livelog>")
            {
                using (GrayOutScope())
                {
                    ProjectContext.ActivateLivelog();
                }

                SelectedDataLogId = dataLogId;
                return;
            }

            // SingleOrDefault yields null when no item has that name, which leads straight to the
            // not-supported dialog below.
            var model = ProjectContext.DatalogManager.Items.SingleOrDefault(o => o.Name == dataLogId);

            // The property pattern passes only for a non-null model whose serialization feature
            // reports that it can deserialize.
            if (model is { SerializationFeature.CanDeserialize: true })
            {
                try
                {
                    // Using declarations are disposed in reverse order, so the file stream is
                    // closed before the gray-out scope ends.
                    using var dispose = GrayOutScope();
                    using FileStream stream = File.OpenRead(model.Filename);

                    // The cancel callback of the progress dialog cancels this source, whose token
                    // is passed to DeserializeAsync.
                    var src = new CancellationTokenSource();

                    var progress = viewService.ShowProgress(
                        true, Resources.TextDecodingLabel, true, 0, ProgressIndication.BarOnly, () => src.Cancel());

                    try
                    {
                        IDatalog dataLog = await model.SerializationFeature.DeserializeAsync(
                                               model.Filename, stream, progress, src.Token);

                        // The discard means selection is not awaited here, so SelectedDataLogId is
                        // set once selection has started.
                        _ = ProjectContext.SourceSelector.SelectAsync(
                            dataLog, new ViewPortService(dataLog, new AlwaysDisconnectedConnectionStatusService().Select(status => (Ixnemex.Device.ConnectionStatus)status)), null);

                        SelectedDataLogId = dataLogId;
                    }
                    finally
                    {
                        // Hides the progress bar whether deserialization finished, was cancelled
                        // or threw.
                        viewService.ShowProgress(
                            false, null, true, 0, ProgressIndication.BarOnly, null);
                    }

                    // Returning here skips the info dialog after a successful load.
                    return;
                }
                catch (Exception)
                {
                    // Falls through to the not supported message.
                }
            }

            viewService.InfoDialog(Ixnemex.Best.Core.Properties.Resources.TextErrorDialogHeaderString, Resources.DatalogSelectionNotSupported);
        }
    }
}
