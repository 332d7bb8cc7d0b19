/*
 * View model for the simple firmware update dialog; it hands its host services unchanged to the
 * base class. A helper copies the current firmware from a data-foundation resource into a product
 * folder under the firmware target base directory. The whole delete, create and copy sequence is
 * retried on failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.CM_RC_02;

namespace App.Support
{
    internal sealed class FirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        #region Private Members

        private const string ProductFolderName = "CM-RC-02";

        private const string FirmwareFileName = "firmware.lep";

        private static string FirmwareTargetDir => Path.Combine(BestConstants.FirmwareTargetBaseDir, ProductFolderName);

        /// <summary>
        /// Created by the host's service provider when the firmware update window opens.
        /// </summary>
        public FirmwareUpdateDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, ILanguageService languageService)
            : base(dataService, projectContextProvider, extensionManager, languageService)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs the action up to the given number of attempts and returns null on success or the
        /// last exception instead of throwing it. For example, with 3 attempts and a 100 ms delay,
        /// two failures followed by a success return null after about 200 ms of waiting.
        /// </summary>
        private static Exception? RetryOnFailure(Action action, int attempts, int delayMilliseconds)
        {
            if (attempts <= 0)
            {
                throw new InvalidOperationException("The number of attempts must be greater than zero.");
            }

            try
            {
                action();
                return null;
            }
            catch when (attempts > 1)
            {
                // Each retry recurses with one fewer attempt. The last attempt's failure skips
                // this filtered catch and is returned by the next one. The wait blocks the current
                // thread.
                Task.Delay(delayMilliseconds).Wait();
                Trace.WriteLine(string.Format("Operation failed, retrying. Attempts left: {0}", attempts - 1));
                return RetryOnFailure(action, attempts - 1, delayMilliseconds);
            }
            catch (Exception exception)
            {
                return exception;
            }
        }

        private Task<bool> CopyFirmwareToTargetDirAsync(DataFoundationResource dataFoundationResource)
        {
            return Task.Run(() =>
            {
                // Ten attempts, 100 ms apart. Each attempt first removes any existing target
                // folder, so a partial copy left by a failed attempt is cleared.
                Exception? exception = RetryOnFailure(() =>
                {
                    string targetDir = FirmwareTargetDir;
                    if (Directory.Exists(targetDir))
                    {
                        ForceDeleteDirectory(targetDir);
                    }

                    Directory.CreateDirectory(targetDir);
                    Stream? firmwareStream = dataFoundationResource.FirmwareResourceStream(dataFoundationResource.CurrentFirmwareVersion);
                    // If the resource returns no stream, the folder stays empty and the task still
                    // reports true.
                    if (firmwareStream != null)
                    {
                        using (FileStream fileStream = File.Create(Path.Combine(targetDir, FirmwareFileName)))
                        {
                            firmwareStream.CopyTo(fileStream);
                        }
                    }
                }, 10, 100);

                if (exception != null)
                {
                    // Failure after all retries faults the task, wrapping the last exception.
                    throw new Exception("Could not copy the firmware to '" + FirmwareTargetDir + "'.", exception);
                }

                return true;
            });
        }

        #endregion
    }
}
