/*
 * Shows the release notes of an available update and, on Install, downloads the installer with a
 * cancellable progress window, launches it and shuts the application down. The constructor reads
 * LatestUpdateInfo once, so the text and whether InstallCommand can run reflect the update check
 * made before the dialog opened. During the download, the progress callback both reports progress
 * and throws once cancellation is requested. A continuation then closes the progress window,
 * reports failures, and disposes the token source.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common;
using Ixnemex.Common.UpdateService;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Ixnemex.Best.ViewModel.Dialogs
{
    public class UpdateBestDialogViewModel : ViewModelBase
    {
        private readonly IUpdateService bestUpdater;
        private readonly IViewService viewService;
        private string whatsNewText;
        /// <summary>
        /// Set once in the constructor and never changed, so whether InstallCommand can run stays
        /// fixed for the dialog's lifetime.
        /// </summary>
        private bool canInstall;
        #region Constructors and Destructor

        public UpdateBestDialogViewModel(IUpdateService updateService, IViewService viewService)
        {
            if (updateService == null)
            {
                throw new ArgumentNullException(nameof(updateService));
            }
            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            this.bestUpdater = updateService;
            this.viewService = viewService;

            CancelCommand = new RelayCommand(Cancel);
            InstallCommand = new RelayCommand(Install, CheckAvailability);

            var updateInfo = this.bestUpdater.LatestUpdateInfo;
            WhatsNewText = updateInfo.WhatsNew;
            // Only NewVersionAvailable enables installing; any other result still shows the text
            // but leaves InstallCommand disabled.
            this.canInstall = updateInfo.Result == UpdateEventArgs.UpdateResult.NewVersionAvailable;
        }

        #endregion

        #region Properties

        public string WhatsNewText
        {
            get { return this.whatsNewText; } 
            set 
            { 
                this.whatsNewText = value;
                RaisePropertyChanged(nameof(WhatsNewText));
            }
        }
        #endregion

        #region Commands
        public RelayCommand CancelCommand { get; private set; }

        public RelayCommand InstallCommand { get; private set; }

        #endregion
        private void Cancel()
        {
            var result = Messenger.Send(new NotificationMessage(""), SettingsHelper.CloseWindowKey);
        }

        private void Install()
        {
            var result = Messenger.Send(new NotificationMessage(""), SettingsHelper.LanguageKey);

            // GetTempFileName creates an empty .tmp file, while ChangeExtension only changes the
            // string, so the installer goes to a new .exe path and the .tmp file is left behind.
            string fileName = System.IO.Path.GetTempFileName();
            fileName = System.IO.Path.ChangeExtension(fileName, ".exe");

            CancellationTokenSource tokenSource = new CancellationTokenSource();
            // Determinate window with a maximum of 100; its cancel action signals the token
            // source, which both the progress callback and the continuation check.
            var progress = this.viewService.ShowProgress(true, Properties.Resources.UpdateBESTDownloadText, false, 100, ProgressIndication.BarOnly, () =>
            {
                tokenSource.Cancel();
            });

            Task download = this.bestUpdater.GetAvailableVersionAsync(fileName, (progressValue, endValue) =>
            {
                // The value is truncated to int and shown against the maximum of 100; endValue is
                // not used.
                progress.Report((int)progressValue);

                //throws an OperationCanceledException if the cancelToken was triggered.
                tokenSource.Token.ThrowIfCancellationRequested();


            }, tokenSource.Token).ContinueWith(ant =>
            {
                // ContinueWith runs whether the download succeeded, faulted or was cancelled, and
                // closes the progress window first in every case.
                var closeProgress = this.viewService.ShowProgress(false);

                // After a user cancel no message appears; otherwise a faulted task or a missing
                // file reports a download error, and a failed start reports a launch error.
                if (!tokenSource.IsCancellationRequested)
                {
                    if (ant.Exception == null && File.Exists(fileName))
                    {
                        if (LaunchInstallProcess(fileName))
                        {
                            // The continuation may run off the UI thread, so Shutdown is
                            // marshalled to the dispatcher.
                            ApplicationHelper.InvokeOnDispatcher(() => Application.Current.Shutdown());
                        }
                        else
                        {
                            viewService.InfoDialog(Properties.Resources.UpdateBESTErrorCaption, Properties.Resources.UpdateBESTErrorLaunch);
                        }
                    }
                    else
                    {
                        this.viewService.InfoDialog(Properties.Resources.UpdateBESTErrorCaption, Properties.Resources.UpdateBESTErrorDownload);
                    }
                }

                // Disposed here on every path once the download task has finished.
                tokenSource.Dispose();
            });



        }

        /// <summary>
        /// Returns true as soon as Process.Start returns without throwing, without waiting for the
        /// installer; any exception yields false.
        /// </summary>
        private bool LaunchInstallProcess(string msiName)
        {
            var startinfo = new ProcessStartInfo(msiName);
            try
            {
                Process process = Process.Start(startinfo);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        private bool CheckAvailability()
        {
            return this.canInstall;
        }
    }
}
