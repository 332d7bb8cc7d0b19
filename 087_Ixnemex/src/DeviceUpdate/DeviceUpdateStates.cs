/*
 * Runs the config-file part of a device update as two steps of a state machine driven by
 * DeviceUpdateRunner. GenerateConfigFilesStep builds the device config binaries in a temp
 * subfolder and packs the matching binaries into one package file there. It then hands over to
 * SendConfigFilesStep, or to SetDefaultValuesState when no binary was found. SendConfigFilesStep
 * queues that package path with the runner, sends each queued file to the device in turn, then
 * checks that the device took the new files. Each step ends by calling Context.ChangeState, and
 * failures and cancellations move to LoadedConfigurationHolder.Configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
// using Ixnemex.Core.Interfaces; (namespace declared nowhere in the suite)
using Ixnemex.Core.Models;
// using Ixnemex.Data.Enums; (namespace declared nowhere in the suite)
using Ixnemex.LFC;
using Ixnemex.LFC.DeviceUpdate.ImageGeneration;
// using Ixnemex.LFC.DeviceUpdate.UpdateFiles; (namespace declared nowhere in the suite)
// using Ixnemex.LFC.Utility; (namespace declared nowhere in the suite)
using Ixnemex.LePack;
using Ixnemex.Datalog;
// using Ixnemex.DevicelogDecoder; (namespace declared nowhere in the suite)
// using Ixnemex.Data.Models; (namespace declared nowhere in the suite)
using Properties = Ixnemex.LFC.Properties;

namespace DeviceUpdate
{
    /// <summary>
    /// This state prepares the config files which have to be sent to the device.
    /// </summary>
    internal class GenerateConfigFilesStep : UpdateStepBase, IProgress<ProgressInfo>
    {
        /// <summary>
        /// Shared with SendConfigFilesStep, which rebuilds the same path from TempFolder and
        /// deviceUpdateSubFolder to find the package written here.
        /// </summary>
        private readonly string tempSubFolder;

        internal override string StepName => Properties.Resources.DeviceUpdateStateProgressGenerateDeviceFiles;
        public bool Silent { get => false; set { } }

        internal GenerateConfigFilesStep(DeviceUpdateRunner context) : base(context)
        {
            tempSubFolder = Path.Combine(this.Context.TempFolder, Constants.deviceUpdateSubFolder);
            // CreateDirectory does nothing when the folder already exists, so building the step
            // more than once does not fail here.
            Directory.CreateDirectory(tempSubFolder);
        }

        internal override void Execute()
        {
            this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Status, ProgressSeverity.Critical, String.Format(Properties.Resources.DeviceUpdateStateProgressFormatString, StepName)));

            // The three checks run in order and each must succeed; every failure is reported where
            // it happens and then falls through to the fallback state at the end of the method.
            if (GenerateDeviceConfigFiles())
            {
                if (ExtractConfigFilesToUpdate(out IEnumerable<ushort> fileIdsToUpdate))
                {
                    // An empty list means no matching binary was found in the folder, which is
                    // treated as the device already being up to date rather than as an error.
                    if (fileIdsToUpdate.Count() == 0)
                    {
                        this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Properties.Resources.DeviceConfigAlreadyUpToDateString));
                        Context.ChangeState(new SetDefaultValuesState(Context));
                        return;
                    }
                    else if (this.Context.DeviceUpdateInfo.PrepareConfigFilesForTransfer(fileIdsToUpdate, tempSubFolder))
                    {
                        Context.ChangeState(new SendConfigFilesStep(Context));
                        return;
                    }
                    else
                    {
                        this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.FailedPrepareDeviceConfigFilesForTransferString));
                    }
                }
            }

            // Reached only after one of the checks above failed; the success paths return before
            // this line.
            this.Context.ChangeState(LoadedConfigurationHolder.Configuration);
        }

        private bool GenerateDeviceConfigFiles()
        {
            try
            {
                // Starts non-zero so that a missing firmware version for the main module, a
                // missing definitions file or missing product data all end as failure without the
                // generator being run.
                var errorCode = 255;
                if (this.Context.DeviceUpdateInfo.NewFirmwareVersions.TryGetValue(this.Context.DeviceUpdateInfo.MainModuleName, out var newSwVersion))
                {
                    // The step passes itself as the generator's progress sink, so generator
                    // messages go through Report below and are shifted down one level.
                    var imageGenerator = new ImageGenerator(this.Context.LanguageCode, this, this.Context.ProductFileDefinitions, this.Context.BinFileHeaderFactory);

                    var dataDefinitionsFile = this.Context.ProductFileDefinitions.GetDataDefinitionsFilePath(newSwVersion.Major,newSwVersion.Minor);
                    
                    //get the product data
                    var prodDataFiles = this.Context.DeviceUpdateInfo.GetProductDataXmlFiles(tempSubFolder);
                    
                    if (dataDefinitionsFile!=null && prodDataFiles!=null)
                    {
                        // Only a return of zero counts as success; the generator is given the temp
                        // subfolder that ExtractConfigFilesToUpdate later scans for binaries.
                        errorCode = imageGenerator.GenerateSingleFiles(
                            this.Context.DeviceUpdateInfo.NewDeviceTypeName,
                            this.Context.DeviceUpdateInfo.NewCompressorName,
                            this.Context.DeviceUpdateInfo.NewEnvelopeName,
                            this.Context.DeviceUpdateInfo.GetColdPlateValveTypeProductName(this.Context.DeviceUpdateInfo.NewColdPlateValveType),
                            this.Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate,
                            prodDataFiles,
                            true,
                            false, 
                            false,
                            tempSubFolder,
                            null,
                            dataDefinitionsFile);
                    }
                }

                if (errorCode != 0)
                {
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.FailedGenerateDeviceConfigFilesString));
                }

                return (errorCode == 0);
            }
            catch (Exception e)
            {
                // Any exception becomes a reported error and a false result, so Execute falls
                // through to the fallback state.
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, e.Message));
                return false;
            }
        }

        private bool ExtractConfigFilesToUpdate(out IEnumerable<ushort> fileIdsToUpdate)
        {
            List<ushort> sendFileIds = new List<ushort>();
            // Assigned before the try so the out parameter is set on every return path; Execute
            // reads it only when this method returns true.
            fileIdsToUpdate = sendFileIds;

            try
            {
                var package = new Ixnemex.LePack.Package();
                // Only files named with the bin prefix, an underscore and the bin extension are
                // packed; with none, the loop is skipped, an empty package is still written and
                // the empty id list leads Execute to SetDefaultValuesState.
                foreach (var configFilePath in Directory.EnumerateFiles(
                    tempSubFolder,
                    $"{this.Context.ProductFileDefinitions.BinFilePrefix}_*{this.Context.ProductFileDefinitions.BinFileExtension}"))
                {
                    var fileName = Path.GetFileName(configFilePath);
                    var fileId = this.Context.DeviceUpdateInfo.GetConfigFileId(fileName);
                    // A zero id means the file name could not be mapped; one unmapped file aborts
                    // the whole package.
                    if (fileId == 0)
                    {
                        this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, string.Format(Properties.Resources.CouldNoFindFileIdForConfigFileFormatStr, fileName)));
                        return false;
                    }

                    // The id is narrowed to a byte for destinationLink below, so larger ids are
                    // refused rather than wrapped; for example 300 would otherwise become 44.
                    if (fileId > byte.MaxValue)
                    {
                        this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, string.Format(Properties.Resources.FileIdForConfigFileInvalidFormatStr, fileId, fileName)));
                        return false;
                    }

                    var hardwareId = this.Context.DeviceUpdateInfo.HardwareId;
                    // Checked inside the loop, so a zero hardware id is only noticed when at least
                    // one binary is present.
                    if (hardwareId == 0)
                    {
                        this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.HardwareIdUnknownString));
                        return false;
                    }

                    // Every item gets forcedUpdate false and a four-element version array left at
                    // zero.
                    var item = new Ixnemex.LePack.Item(
                        applicationType: Ixnemex.LePack.AppType.DataController, 
                        applicationId: this.Context.DeviceUpdateInfo.ApplicationId,
                        hardwareId: hardwareId,
                        destinationLink: (byte)fileId, 
                        destinationAddress: this.Context.DeviceUpdateInfo.ConfigDestinationAddress,
                        forcedUpdate: false,
                        versionNumber: new ushort[4]);
                    item.Data = File.ReadAllBytes(Path.Combine(tempSubFolder, fileName));
                    package.Items.Add(item);
                    sendFileIds.Add((ushort)fileId);
                }

                // Written only after every file passed the checks; SendConfigFilesStep picks this
                // file up under the same name.
                Ixnemex.LePack.LePackWriter.WriteToFile(package, Path.Combine(tempSubFolder, Constants.fileToUploadFilename));
                return true;
            }
            catch (Exception e)
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, e.Message));
                return false;
            }
        }

        /// <summary>
        /// Relays generator progress to the runner's reporter one level lower: Status becomes
        /// Information and Information becomes Description, while Description and Error keep their
        /// level and any other level falls back to the Description default.
        /// </summary>
        public void Report(ProgressInfo value)
        {

            ProgressLevel _level = ProgressLevel.Description;
            switch (value.Level)
            {
                case ProgressLevel.Status:
                    _level = ProgressLevel.Information;
                    break;

                case ProgressLevel.Information:
                    _level = ProgressLevel.Description;
                    break;

                case ProgressLevel.Description:
                    _level = ProgressLevel.Description;
                    break;

                case ProgressLevel.Error:
                    _level = ProgressLevel.Error;
                    break;

            }

            // Environment.NewLine is replaced first so a CR LF pair becomes one space instead of
            // two; any lone line feed or carriage return left then becomes a single space, keeping
            // the message on one line, and the percent value passes through unchanged.
            this.Context.ProgressReporter?.Report(new ProgressInfo(_level, value.Severity, value.StatusText.Replace(Environment.NewLine, " ").Replace('\n', ' ').Replace('\r', ' '), value.ProgressPercent));
        }
    }


    /// <summary>
    ///  Update the device config files
    /// </summary>
    internal class SendConfigFilesStep : UpdateStepBase
    {
        internal override string StepName => Properties.Resources.DeviceUpdateStateProgressUpdateDeviceConfigFiles;

        internal SendConfigFilesStep(DeviceUpdateRunner context) : base(context)
        {

        }

        internal override void Execute()
        {
            // When the config update is to be skipped, nothing is sent or verified and the run
            // goes straight to SetDefaultValuesState.
            if (Context.DeviceUpdateInfo.SkipConfigUpdate)
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Status, ProgressSeverity.Status, string.Format(Properties.Resources.SkipConfigUpdateFormatStr, StepName)));
                Context.ChangeState(new SetDefaultValuesState(Context));
                return;
            }
            this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Status, ProgressSeverity.Critical, String.Format(Properties.Resources.DeviceUpdateStateProgressFormatString, StepName)));

            // A lost connection ends the step before anything is queued or sent.
            if (!Context.IsDeviceConnected)
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.DeviceConnectionLostString));
                Context.ChangeState(LoadedConfigurationHolder.Configuration);
                return;
            }

            var fileToUploadName = Path.Combine(Context.TempFolder, Constants.deviceUpdateSubFolder, Constants.fileToUploadFilename);
            // The package is queued only if GenerateConfigFilesStep wrote it; the message and the
            // loop below depend on HasFileToSend alone, not on whether this file existed.
            if (File.Exists(fileToUploadName))
            {
                Context.DeviceUpdateInfo.AddDeviceConfigFileToSend(Properties.Resources.ConfigFilesString, fileToUploadName);
            }

            if (Context.DeviceUpdateInfo.HasFileToSend)
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Properties.Resources.SendingConfigFilesToDeviceString));
            }
            else
            {
                this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Status, Properties.Resources.DeviceConfigAlreadyUpToDateString));
            }

            while (Context.DeviceUpdateInfo.HasFileToSend)
            {
                // Cancellation is checked before each file, and a cancelled run leaves without an
                // error message.
                if (Context.CancelToken.IsCancellationRequested)
                {
                    Context.ChangeState(LoadedConfigurationHolder.Configuration);
                    return;
                }

                if (!string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.NextUploadFileName))
                {
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Context.DeviceUpdateInfo.NextUploadFileName));
                }
                else
                {
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Properties.Resources.DeviceDataString));
                }

                // Each file needs its own prepare call before SendNextFile; on failure,
                // cancellation is checked first so a cancelled run is not reported as a transfer
                // error.
                if (!Context.PrepareDeviceToReceive())
                {
                    if (Context.CancelToken.IsCancellationRequested)
                    {
                        Context.ChangeState(LoadedConfigurationHolder.Configuration);
                        return;
                    }
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.FailedPrepareDeviceToReceiveFileString));
                    Context.ChangeState(LoadedConfigurationHolder.Configuration);
                    return;
                }

                if (!Context.SendNextFile())
                {
                    if (Context.CancelToken.IsCancellationRequested)
                    {
                        Context.ChangeState(LoadedConfigurationHolder.Configuration);
                        return;
                    }
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.FailedSendFileToDeviceString));
                    Context.ChangeState(LoadedConfigurationHolder.Configuration);
                    return;
                }

                // Advances only after a successful send; the loop ends once HasFileToSend turns
                // false.
                Context.DeviceUpdateInfo.AdvanceToNextUploadFile();
            }

            // Only a passing verification leads on to SetDefaultValuesState; otherwise the run
            // drops to the fallback state.
            if (VerifyEnvelopeInstall() || VerifyDeviceConfigFiles())
            {
                Context.ChangeState(new SetDefaultValuesState(Context));
            }
            else
            {
                Context.ChangeState(LoadedConfigurationHolder.Configuration);
            }
        }

        private bool VerifyEnvelopeInstall()
        {
            return false;
        }

        /// <summary>
        /// Both checks must pass, and commissioning is only queried once the config files check
        /// out; a failure of either produces the same error message and a false result.
        /// </summary>
        private bool VerifyDeviceConfigFiles()
        {
            this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Properties.Resources.VerifyingUpdatedDeviceConfigFilesString));
            if (this.Context.DeviceUpdateInfo.CheckDeviceConfigFilesUpdated())
            {
                if (this.Context.DeviceUpdateInfo.CheckCommissioningDone())
                {
                    this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Critical, Properties.Resources.DeviceConfigUpdatedSuccessfullyString));
                    return true;
                }
            }

            this.Context.ProgressReporter?.Report(new ProgressInfo(ProgressLevel.Information, ProgressSeverity.Error, Properties.Resources.FailedToUpdateDeviceConfigString));
            return false;
        }
    }
}
