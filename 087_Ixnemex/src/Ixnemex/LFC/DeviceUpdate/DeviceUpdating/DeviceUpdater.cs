/*
 * Drives one device update from command-line style options. Help and version requests are answered
 * and return at once. A save folder containing invalid path characters is rejected. Otherwise the
 * remaining options are copied onto the shared update info object and the communication device,
 * and the device is opened. A freshly created DeviceUpdateRunner then runs the update, and the
 * device is closed afterwards. Once created, the runner also takes over progress reporting and
 * receives cancel requests, and its result and temp folder are returned to the caller.
 */
using DeviceUpdate;
using Ixnemex.Core.Models;
using Ixnemex.Data;
// using Ixnemex.Data.Models; (namespace declared nowhere in the suite)
using Ixnemex.Device;
using Ixnemex.LePack;
// using Ixnemex.LFC.Common.Utils; (namespace declared nowhere in the suite)
// using Ixnemex.LFC.Core.Models; (namespace declared nowhere in the suite)
using Ixnemex.LFC.DeviceUpdate.BinFile;
// using Ixnemex.Shared.Utils; (namespace declared nowhere in the suite)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Threading.Tasks;
using System.Windows;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    public class DeviceUpdater
    {
        private readonly string _languageCode;
        private readonly IProgress<ProgressInfo> _progressHandler;
        private readonly LFCDeviceUpdateInfo _deviceUpdateInfo;
        private readonly IDeviceUpdateUserInteraction _userInteraction;
        private readonly IProductBinFileHeaderFactory _binFileHeaderFactory;
        private readonly ICommDevice _commDevice;

        private string[] _args;
        private DeviceUpdateRunner _deviceUpdaterCore;

        //---------------------------------CONSTRUCTOR-----------------------------
        public DeviceUpdater(
            string languageCode,
            IProgress<ProgressInfo> progressHandler,
            LFCDeviceUpdateInfo deviceUpdateInfo,
            IDeviceUpdateUserInteraction userInteraction,
            IProductBinFileHeaderFactory binFileHeaderFactory,
            ICommDevice commDevice)
        {
            _languageCode = languageCode;
            _progressHandler = progressHandler;
            _deviceUpdateInfo = deviceUpdateInfo;
            _userInteraction = userInteraction;
            _binFileHeaderFactory = binFileHeaderFactory;
            _commDevice = commDevice;
        }

        //------------------------------------------PROPERTIES-------------------------

        public IDictionary<string, FirmwareVersion> ExistingFirmwareVersions
        {
            get
            {
                return DeviceUpdateInfo.ExistingFirmwareVersions;
            }
        }

        /// <summary>
        /// Until ExecuteAsync has created a runner, reports go straight to the handler given to the
        /// constructor. After that they go through the runner, which was itself handed that
        /// external handler. Callers use ?. on Report, so a null handler simply drops messages.
        /// </summary>
        public IProgress<ProgressInfo> ProgressHandler
        {
            get
            {
                return _deviceUpdaterCore ?? ExternalProgressHandler;
            }
        }

        private string LanguageCode
        {
            get
            {
                return _languageCode;
            }
        }

        private IProgress<ProgressInfo> ExternalProgressHandler
        {
            get
            {
                return _progressHandler;
            }
        }
        private LFCDeviceUpdateInfo DeviceUpdateInfo
        {
            get
            {
                return _deviceUpdateInfo;
            }
        }

        private IDeviceUpdateUserInteraction UserInteraction
        {
            get
            {
                return _userInteraction;
            }
        }

        private IProductBinFileHeaderFactory BinFileHeaderFactory
        {
            get
            {
                return _binFileHeaderFactory;
            }
        }

        private ICommDevice CommunicationDevice
        {
            get
            {
                return _commDevice;
            }
        }

        private string[] Args
        {
            get
            {
                return _args;
            }
            set
            {
                _args = value;
            }
        }

        //--------------------------------------METHODS--------------------------------
        public async Task<(DeviceUpdateResult, string TempFolder)> ExecuteAsync(
            Func<string> helpTextFunc,
            string comPort,
            string deviceType,
            string deviceSerialNo,
            string compressorName,
            string compressorVariantNo,
            string compressorSerialNo,
            int? coldPlateValveType,
            string envelopeName,
            string wantedFirmwareVersion,
            string existingConfigFilesSaveFolder,
            bool skipFirmwareUpdate,
            bool skipFetchConfigFiles,
            bool skipConfigUpdate,
            bool forceConfigGeneration,
            bool version,
            bool help)
        {
            // Help is checked before version; both are shown and return before the port is
            // opened or anything is updated.
            if (help)
            {
                // helpTextFunc is only invoked on this path, and the TempFolder element is null
                // because no update ran.
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, helpTextFunc(), null));
                return (DeviceUpdateResult.Success, null);
            }

            if (version)
            {
                // The reported text is the assembly's simple name, a space, then its assembly
                // version.
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, typeof(DeviceUpdater).Assembly.GetName().Name + " " + typeof(DeviceUpdater).Assembly.GetName().Version, null));
                return (DeviceUpdateResult.Success, null);
            }

            if (!string.IsNullOrEmpty(existingConfigFilesSaveFolder))
            {
                // Only characters from GetInvalidPathChars are rejected here. A null or empty
                // folder skips the check entirely, and whether the folder exists is not tested.
                if (existingConfigFilesSaveFolder.IndexOfAny(Path.GetInvalidPathChars()) != -1)
                { // has invalid path chars
                    ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Fatal, Ixnemex.LFC.Properties.Resources.InvalidPathForExistingConfigFilesString, null));
                    return (DeviceUpdateResult.InvalidArg, null);
                }
            }

            // These options are written onto the shared device and update info objects before
            // Begin. The runner created below is handed these same objects rather than separate
            // copies of the options.
            CommunicationDevice.SerialPortName = comPort;
            DeviceUpdateInfo.UserDeviceTypeName = deviceType;
            DeviceUpdateInfo.UserDeviceSerialNumber = deviceSerialNo;
            DeviceUpdateInfo.UserCompressorName = compressorName;
            DeviceUpdateInfo.UserCompressorVariantNumber = compressorVariantNo;
            DeviceUpdateInfo.UserCompressorSerialNumber = compressorSerialNo;
            DeviceUpdateInfo.UserColdPlateValveType = coldPlateValveType;
            DeviceUpdateInfo.UserEnvelopeName = envelopeName;
            // A null or empty version string leaves WantedFirmwareVersion null, which is distinct
            // from any requested version. Otherwise the text is passed to the FirmwareVersion
            // constructor.
            DeviceUpdateInfo.WantedFirmwareVersion = !string.IsNullOrEmpty(wantedFirmwareVersion) ? new FirmwareVersion(wantedFirmwareVersion) : null;
            DeviceUpdateInfo.ExistingConfigFilesSaveFolder = existingConfigFilesSaveFolder;
            DeviceUpdateInfo.SkipFirmwareUpdate = skipFirmwareUpdate;
            DeviceUpdateInfo.SkipFetchConfigFiles = skipFetchConfigFiles;
            DeviceUpdateInfo.SkipConfigUpdate = skipConfigUpdate;
            DeviceUpdateInfo.ForceConfigGeneration = forceConfigGeneration;

            DeviceUpdateResult result;
            string tempFolder;
            try
            {
                // Begin sits inside the try, so End runs even when Begin, runner construction or
                // RunAsync throws. Such exceptions still propagate to the caller, and the result
                // lines below are then skipped.
                CommunicationDevice.Begin();

                // A new runner is created on each call and replaces any previous one, so
                // ProgressHandler and Cancel always follow the latest run.
                _deviceUpdaterCore = new DeviceUpdateRunner(LanguageCode, DeviceUpdateInfo, UserInteraction, BinFileHeaderFactory, CommunicationDevice, ExternalProgressHandler);

                await _deviceUpdaterCore.RunAsync();
            }
            finally
            {
                CommunicationDevice.End();
            }

            // Reached only when RunAsync completed without throwing. The outcome and temp folder
            // are read from the runner's properties, not from the awaited task.
            result = _deviceUpdaterCore.Result;
            tempFolder = _deviceUpdaterCore.TempFolder;

            return (result, tempFolder);
        }

        public void Cancel()
        {
            // Does nothing before the first ExecuteAsync has created a runner. After a run has
            // ended, the request still goes to that finished runner.
            _deviceUpdaterCore?.CancelUpdate();
        }
    }
}
