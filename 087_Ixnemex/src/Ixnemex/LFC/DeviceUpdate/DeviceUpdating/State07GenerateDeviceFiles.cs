/*
 * Generates new device configuration bin files into a NewConfigFiles temp subfolder and packs them
 * into a single deviceconfig.lep package. It then prepares that package for transfer before moving
 * to the config update state. OnEnter runs GenerateBinFiles, then GenerateLEPFile, then
 * PrepareConfigFilesForTransfer, and stops at the first one that fails. The class also serves as
 * the IProgress sink passed to ImageGenerator, and it rewrites the generator's messages before
 * forwarding them to the context's progress handler.
 */
using Ixnemex.Core.Models;
using Ixnemex.LePack;
using Ixnemex.LFC.DeviceUpdate.ImageGeneration;
using Ixnemex.LFC.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    /// <summary>
    /// In this state the device's configuration files are generated.
    /// </summary>
    internal class State07GenerateDeviceFiles : State, IProgress<ProgressInfo>
    {
        internal override string? StateProgressText => Resources.DeviceUpdateStateProgressGenerateDeviceFiles;
        /// <summary>
        /// Always reads false and ignores any value that is set.
        /// </summary>
        public bool Silent { get => false; set { } }
        /// <summary>
        /// This folder is shared by generation, packing and transfer preparation. State08 rebuilds
        /// the same TempFolder, NewConfigFiles and deviceconfig.lep path, so those names must stay
        /// in step.
        /// </summary>
        private readonly string binFilesTempDir;
        private StringBuilder userTextOutputText = new StringBuilder();

        internal State07GenerateDeviceFiles(StateContext context) : base(context)
        {
            this.binFilesTempDir = Path.Combine(Context.TempFolder, "NewConfigFiles");

            // The folder is created when the state object is constructed, before OnEnter runs.
            Directory.CreateDirectory(this.binFilesTempDir);
        }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (GenerateBinFiles())
            {
                if (GenerateLEPFile(out var configFileIds))
                {
                    // No matching bin file means nothing needs sending, so the update skips
                    // State08 and goes to the default values state.
                    if (configFileIds.Count() == 0)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Normal, Resources.DeviceConfigAlreadyUpToDateString));
                        Context.SetState(new State09SetDefaultValues(Context));
                        return;
                    }

                    if (Context.DeviceUpdateInfo.PrepareConfigFilesForTransfer(configFileIds, this.binFilesTempDir))
                    {
                        Context.SetState(new State08UpdateDeviceConfigFiles(Context));
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedPrepareDeviceConfigFilesForTransferString));
                }
            }

            // Reached after any failed step. Bin generation, packing and id lookup report their
            // own failures before returning false, and a failed transfer preparation is reported
            // just above.
            Context.SetState(null);
        }

        private bool GenerateBinFiles()
        {
            try
            {
                // Starts at a nonzero value so the result counts as a failure unless
                // GenerateSingleFiles actually runs and returns 0. A missing main module version,
                // or a null definitions path or product data list, leaves it at 255.
                var generatefilesResult = 255;
                FirmwareVersion? mainApplicationVersion = null;
                if (Context.DeviceUpdateInfo.NewFirmwareVersions.TryGetValue(Context.DeviceUpdateInfo.MainModuleName, out mainApplicationVersion))
                {
                    var imageGenerator = new ImageGenerator(this.Context.LanguageCode, this, this.Context.ProductFileDefinitions, this.Context.BinFileHeaderFactory);
                    
                    // The data definitions file is chosen by the major and minor numbers of the
                    // new main application firmware, with the minor cast to int.
                    var datadefinitionsFilePath = this.Context.ProductFileDefinitions.GetDataDefinitionsFilePath(
                        mainApplicationVersion.Major, (int)mainApplicationVersion.Minor);
                    var productDataFilesOfActualConfig = Context.DeviceUpdateInfo.GetProductDataXmlFiles(this.binFilesTempDir);

                    if (datadefinitionsFilePath != null && productDataFilesOfActualConfig != null)
                    {
                        generatefilesResult = imageGenerator.GenerateSingleFiles(Context.DeviceUpdateInfo.NewDeviceTypeName,
                            Context.DeviceUpdateInfo.NewCompressorName,
                            Context.DeviceUpdateInfo.NewEnvelopeName,
                            Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate,
                            productDataFilesOfActualConfig,
                            true, false, false,
                            this.binFilesTempDir, null, datadefinitionsFilePath);
                    }
                }

                if (generatefilesResult != 0)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.FailedGenerateDeviceConfigFilesString));
                }

                return generatefilesResult == 0;
            }
            catch (Exception ex)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Critical, ex.Message));
                return false;
            }
        }

        private bool GenerateLEPFile(out IEnumerable<ushort> configFileIds)
        {
            var generatedConfigFileIds = new List<ushort>();
            // The out list is assigned before anything can fail and is filled as files are added,
            // so after a false return the caller may see a partial list.
            configFileIds = generatedConfigFileIds;

            try
            {
                var leFile = new Package();

                // Matches only top-level files whose names use the bin file prefix and extension
                // from ProductFileDefinitions.
                foreach (var fileName in Directory.EnumerateFiles(this.binFilesTempDir, Context.ProductFileDefinitions.BinFilePrefix + "*." + Context.ProductFileDefinitions.BinFileExtension))
                {
                    var configFileName = Path.GetFileName(fileName);

                    var configFileId = Context.DeviceUpdateInfo.GetConfigFileId(configFileName);
                    // An id of 0 is treated as not found, and an id above 255 is invalid because
                    // it is cast to byte below. Either case aborts the whole package.
                    if (configFileId == 0)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, string.Format(Resources.CouldNoFindFileIdForConfigFileFormatStr, configFileName)));
                        return false;
                    }

                    if (configFileId > 255)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, string.Format(Resources.FileIdForConfigFileInvalidFormatStr, configFileId, configFileName)));
                        return false;
                    }

                    var hardwareId = Context.DeviceUpdateInfo.HardwareId;
                    // HardwareId is read for every file, and a value of 0 stops packing at the
                    // first file.
                    if (hardwareId == 0)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Step, ProgressSeverity.Critical, Resources.HardwareIdUnknownString));
                        return false;
                    }

                    var item = new Item(AppType.BinData, Context.DeviceUpdateInfo.ApplicationId, hardwareId, (byte)configFileId, Context.DeviceUpdateInfo.ConfigDestinationAddress, false, new ushort[4]);
                    item.Data = File.ReadAllBytes(Path.Combine(this.binFilesTempDir, fileName));
                    leFile.Items.Add(item);

                    generatedConfigFileIds.Add(configFileId);
                }

                // The package is written even when no file matched, which gives an empty package
                // and an empty id list.
                var filePath = Path.Combine(this.binFilesTempDir, "deviceconfig.lep");

                LePackWriter.WriteToFile(leFile, filePath);

                return true;
            }
            catch (Exception ex)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Critical, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Forwards ImageGenerator progress with its level shifted: Information becomes Step, Step
        /// becomes Task, Task and Error keep their level, and any other level becomes Task.
        /// </summary>
        public void Report(ProgressInfo value)
        {
            var progressLevel = ProgressLevel.Task;

            switch (value.Level)
            {
                case ProgressLevel.Information:
                    progressLevel = ProgressLevel.Step;
                    break;

                case ProgressLevel.Step:
                    progressLevel = ProgressLevel.Task;
                    break;

                case ProgressLevel.Task:
                    progressLevel = ProgressLevel.Task;
                    break;

                case ProgressLevel.Error:
                    progressLevel = ProgressLevel.Error;
                    break;
            }

            // Line breaks become spaces so each message stays on one line. "\r\n" is replaced
            // first so it yields a single space; for example, "a\r\nb" becomes "a b".
            value = new ProgressInfo(progressLevel, value.Severity, value.StatusText.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' '), value.ProgressPercent);

            Context.ProgressHandler?.Report(value);
        }
    }
}
