/*
 * Firmware update dialog view model that writes every firmware version in the data foundation
 * resource into a per-machine folder on disk. The extraction runs on a thread-pool task inside a
 * retry helper, so any failure restarts the whole job: the folder is deleted, recreated and
 * refilled. The last exception surfaces, wrapped, from the awaited task only after all attempts
 * fail.
 */
namespace Support;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Common.Logging;
using Ixnemex.LMC320;
// using Ixnemex.LMC320.Common; (namespace declared nowhere in the suite)
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

internal class FirmwareDownloadDialogViewModel : SimpleFirmwareUpdateDialogViewModel
{
    private static readonly ILogger _logger = ApplicationLogging.CreateLogger<FirmwareDownloadDialogViewModel>();

    /// <summary>
    /// This is recomputed on each access from the host's firmware base directory and this
    /// extension's machine GUID, so each machine type gets its own folder.
    /// </summary>
    private static string FirmwareTargetDir => Path.Combine(BestConstants.FirmwareTargetBaseDir, ExtensionConstants.MachineGuid);

    /// <summary>
    /// Created by the host's service provider when the firmware update window opens.
    /// </summary>
    public FirmwareDownloadDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, ILanguageService languageService)
        : base(dataService, projectContextProvider, extensionManager, languageService)
    {
    }

    /// <summary>
    /// Returns null on the first success, or the last exception once all attempts are used. With 10
    /// attempts and 100 ms, as used below, this makes at most 10 calls and 9 blocking waits, about
    /// 0.9 s of delay.
    /// </summary>
    private static Exception TryMultipleInvoke(Action action, int attempts, int delayMilliseconds)
    {
        if (attempts <= 0)
        {
            throw new InvalidOperationException("Number of attempts must be greater than zero");
        }

        try
        {
            action();
            return null;
        }
        catch when (attempts > 1)
        {
            Task.Delay(delayMilliseconds).Wait();
            Trace.WriteLine(string.Format("Retrying, {0} attempts left", attempts - 1));
            return TryMultipleInvoke(action, attempts - 1, delayMilliseconds);
        }
        catch (Exception ex)
        {
            return ex;
        }
    }

    private async Task<bool> InternalUnpackFirmware(DataFoundationResource dataFoundationResource)
    {
        await Task.Run(() =>
        {
            var exception = TryMultipleInvoke(() =>
            {
                var firmwareTargetDir = FirmwareTargetDir;

                if (Directory.Exists(firmwareTargetDir))
                {
                    ForceDeleteDirectory(firmwareTargetDir);
                }

                var firmwareTargetDirInfo = Directory.CreateDirectory(firmwareTargetDir);

                foreach (var version in dataFoundationResource.FirmwareVersions)
                {
                    var versionFolder = firmwareTargetDir + @"\Firmware\" + version;
                    var versionFolderInfo = Directory.CreateDirectory(versionFolder);

                    var firmwareResourceStream = dataFoundationResource.FirmwareResourceStream(version);
                    // A missing stream throws, so the retry helper treats it like any other
                    // failure and starts over.
                    if (firmwareResourceStream is null)
                    {
                        throw new FileNotFoundException("Firmware");
                    }

                    using (var firmwareFile = File.Create(Path.Combine(versionFolder, "Firmware")))
                    {
                        firmwareResourceStream.CopyTo(firmwareFile);
                    }
                }
            }, 10, 100);

            if (exception is not null)
            {
                // Wraps the last failure so the caller can see which folder could not be built.
                throw new Exception("Could not create directoy " + FirmwareTargetDir + @"\Firmware\", exception);
            }
            return true;
        });
        return true;
    }
}
