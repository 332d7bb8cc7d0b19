using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
// using Ixnemex.Best.Common.Serial; (namespace declared nowhere in the suite)
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace BEST.LMC311.Internal
{
    /// <summary>
    /// View model of the firmware update dialog
    /// </summary>
    internal class FirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        /// <summary>
        /// The logger to use when writing to the log.
        /// </summary>
        private static ILogger logger = ApplicationLogging.CreateLogger("FirmwareUpdateViewModel");

        /// <summary>
        /// The folder in which to store the firmware binaries
        /// </summary>
        private static string FirmwareTargetDir =>
            Path.Combine(BestConstants.FirmwareTargetBaseDir, "LMC311");

        /// <summary>
        /// Created by the host's service provider when the firmware update window opens.
        /// </summary>
        public FirmwareUpdateDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, IExtensionManager extensionManager, ILanguageService languageService)
            : base(dataService, projectContextProvider, extensionManager, languageService)
        {
            FirmwareDirectory = FirmwareTargetDir;
        }

        /// <summary>
        /// Try to execute an action until successful or the maximum number of retries is reached. 
        /// </summary>
        /// <param name="action">The action to execute and retry.</param>
        /// <param name="maxRetries">Maximum number of retries before the last exception is returned</param>
        /// <param name="retryDelayMs">Delay between retries in milliseconds</param>
        private static Exception? ExecuteWithRetry(Action action, int maxRetries, int retryDelayMs)
        {
            // Zero or negative counts are rejected up front, so the recursion below always ends
            // with at least one attempt.
            if (maxRetries <= 0)
            {
                throw new InvalidOperationException("maxRetries must be a value greater than 0");
            }

            // Each failed attempt recurses with one retry fewer, so maxRetries of 3 gives at most
            // three attempts and two delays.
            try
            {
                action.Invoke();
                return null;
            }
            catch when (maxRetries > 1)
            {
                // The delay blocks the calling thread, because Wait is called on the delay task.
                Task.Delay(retryDelayMs).Wait();
                Trace.WriteLine($"Retrying write file to USB key, {maxRetries - 1} retries left");
                return ExecuteWithRetry(action, maxRetries - 1, retryDelayMs);
            }
            catch (Exception ex)
            {
                return ex;
            }
        }
    }
}
