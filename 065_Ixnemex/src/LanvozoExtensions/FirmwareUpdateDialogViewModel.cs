/*
 * A view model for the firmware update window. Beyond what SimpleFirmwareUpdateDialogViewModel
 * provides, it adds a constructor that forwards the host's services, a static logger, a target
 * directory path, and a private retry helper that returns failures instead of throwing them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Core;
using Ixnemex.Core.Data;
using Ixnemex.LePack;
using Microsoft.Extensions.Logging;
using System.IO.Compression;

namespace LanvozoExtensions
{
    #region FirmwareUpdateDialogViewModel
    internal class FirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        private static ILogger _Logger = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger<FirmwareUpdateDialogViewModel>();

        /// <summary>
        /// Resolves to a Lanvozo subfolder of BestConstants.FirmwareTargetBaseDir and is recomputed
        /// on each read.
        /// </summary>
        private static string FirmwareTargetDir => Path.Combine(BestConstants.FirmwareTargetBaseDir, "Lanvozo");

        /// <summary>
        /// Created by the host's service provider when the firmware update window opens.
        /// </summary>
        public FirmwareUpdateDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, IExtensionManager extensionManager, ILanguageService languageService)
            : base(dataService, projectContextProvider, extensionManager, languageService)
        {
        }

        #region Private functions

        /// <summary>
        /// Runs the action up to _tries times with _milliSecondsInterval between attempts, and
        /// returns null on success or the last exception. For example, with _tries 3, a failure
        /// waits and recurses with 2, and a second failure recurses with 1. There the filter no
        /// longer matches, so a third failure is returned rather than retried.
        /// </summary>
        private static Exception RetryGui(Action _Action, int _tries, int _milliSecondsInterval)
        {
            // Counts of zero or below are rejected because they would never run the action.
            if (_tries <= 0)
                throw new InvalidOperationException("Attempts should be larger than 0.");
            try
            {
                _Action();
                return null;
            }
            catch when (_tries > 1)
            {
                // Blocks the calling thread for the whole interval before the next attempt.
                Task.Delay(_milliSecondsInterval).Wait();
                Trace.WriteLine($"Retry {_tries - 1} times to update FW");
                return RetryGui(_Action, _tries - 1, _milliSecondsInterval);
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        #endregion
    }
    #endregion
}
