/*
 * Builds new device config files and packs them into one package file ready for transfer. OnEnter
 * runs three steps in order. GenerateBinFiles writes binary files into TempFolder\NewConfigFiles
 * from the XML files that GetProductDataXmlFiles returns. GenerateLEPFile wraps each matching
 * binary as an item in deviceconfig.lep and collects the file ids. Finally,
 * DeviceUpdateInfo.PrepareConfigFilesForTransfer takes those ids. The class also implements
 * IProgress, so the generator's messages come back through Report with their level remapped and
 * their text flattened to one line. An empty id list means the config is already current and leads
 * to State09SetDefaultValues; prepared files lead to State08UpdateDeviceConfigFiles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ixnemex.Core.Models;
using Ixnemex.LePack;
using Ixnemex.ProductFileUtils.ImageGeneration;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
    /// <summary>Specifies the state that creates the updated device config files.</summary>
    internal class State07GenerateDeviceFiles : State, IProgress<ProgressInfo>
    {
        private readonly string binFilesTempDir;

        internal override string StateProgressText => Resources.DeviceUpdateStateProgressGenerateDeviceFiles;

        /// <summary>
        /// Always reports false and discards any value assigned to it.
        /// </summary>
        public bool Silent
        {
            get => false;
            set { }
        }

        private StringBuilder userTextOutputText = new StringBuilder();

        internal State07GenerateDeviceFiles(StateContext context)
            : base(context)
        {
            // The folder is created when the state is constructed, before OnEnter runs. Both the
            // generator output and deviceconfig.lep are written there.
            binFilesTempDir = Path.Combine(Context.TempFolder, "NewConfigFiles");
            Directory.CreateDirectory(binFilesTempDir);
        }

        internal override void OnEnter()
        {
            Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Operation, ProgressSeverity.Normal, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

            if (GenerateBinFiles())
            {
                if (GenerateLEPFile(out IEnumerable<ushort> configFileIds))
                {
                    // No ids means no matching binary file was found in the folder, so nothing is
                    // transferred.
                    if (configFileIds.Count() == 0)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Normal, Resources.DeviceConfigAlreadyUpToDateString));
                        Context.SetState(new State09SetDefaultValues(Context));
                        return;
                    }

                    if (Context.DeviceUpdateInfo.PrepareConfigFilesForTransfer(configFileIds, binFilesTempDir))
                    {
                        Context.SetState(new State08UpdateDeviceConfigFiles(Context));
                        return;
                    }

                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedPrepareDeviceConfigFilesForTransferString));
                }
            }

            // Reached after any failure. GenerateBinFiles and GenerateLEPFile report their own
            // reasons, so this method reports only the transfer-preparation failure.
            Context.SetState(null);
        }

        private bool GenerateBinFiles()
        {
            try
            {
                // rv starts non-zero so that every path where the generator does not run counts as
                // a failure: a main module missing from NewFirmwareVersions, a null data
                // definitions path or a null XML file list.
                int rv = 255;
                if (Context.DeviceUpdateInfo.NewFirmwareVersions.TryGetValue(Context.DeviceUpdateInfo.MainModuleName, out FirmwareVersion firmwareVersion))
                {
                    // The state passes itself as the generator's progress handler, so the
                    // generator's messages go through Report below.
                    ImageGenerator gen = new ImageGenerator(Context.AppName, Context.AppVersion, Context.LanguageCode, this, Context.ProductFileDefinitions, Context.BinFileHeaderFactory);

                    // The data definitions file is chosen by the main module's new major and minor
                    // version.
                    string dataDefinitionsFile = Context.ProductFileDefinitions.GetDataDefinitionsFilePath(firmwareVersion.Major, firmwareVersion.Minor);
                    string[] cfgXmlFiles = Context.DeviceUpdateInfo.GetProductDataXmlFiles(binFilesTempDir);

                    if (dataDefinitionsFile != null && cfgXmlFiles != null)
                    {
                        // The generator's result replaces rv, and the check below treats only 0 as
                        // success.
                        rv = gen.GeneratePackageFiles(null, cfgXmlFiles, true, false, false, binFilesTempDir, null, dataDefinitionsFile, false, false, Context.DeviceUpdateInfo.DeviceConfigFilesToUpdate);
                    }
                }

                if (rv != 0)
                {
                    Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.FailedGenerateDeviceConfigFilesString));
                }

                return rv == 0;
            }
            catch (Exception ex)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Critical, ex.Message));
                return false;
            }
        }

        private bool GenerateLEPFile(out IEnumerable<ushort> configFileIds)
        {
            List<ushort> configIds = new List<ushort>();

            // The out list is assigned before any early return, so callers always get a list.
            // After a failure it holds only the ids added before that failure.
            configFileIds = configIds;

            try
            {
                Package package = new Package();

                // Only files named with the configured prefix and extension are packed. The
                // enumeration order sets the order of both the items and the ids.
                IEnumerable<string> enumerable = Directory.EnumerateFiles(binFilesTempDir, Context.ProductFileDefinitions.BinFilePrefix + "*." + Context.ProductFileDefinitions.BinFileExtension);
                foreach (string filename in enumerable)
                {
                    string justFileName = Path.GetFileName(filename);
                    ushort fileId = Context.DeviceUpdateInfo.GetConfigFileId(justFileName);
                    // A returned id of 0 is treated as no id being known for this file name.
                    if (fileId == 0)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, string.Format(Resources.CouldNoFindFileIdForConfigFileFormatStr, justFileName)));
                        return false;
                    }

                    // The id is later cast to byte, so any value above 255 would wrap (300 would
                    // become 44); such ids are rejected here instead.
                    if (fileId > 255)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, string.Format(Resources.FileIdForConfigFileInvalidFormatStr, fileId, justFileName)));
                        return false;
                    }

                    ushort hardWareId = Context.DeviceUpdateInfo.HardwareId;
                    // A hardware id of 0 is rejected as unknown, which stops packing at the first
                    // file.
                    if (hardWareId == 0)
                    {
                        Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Critical, Resources.HardwareIdUnknownString));
                        return false;
                    }

                    Item item = new Item(AppType.Netware, Context.DeviceUpdateInfo.ApplicationId, hardWareId, (byte)fileId, Context.DeviceUpdateInfo.ConfigDestinationAddress, false, new ushort[4]);
                    item.Data = File.ReadAllBytes(Path.Combine(binFilesTempDir, filename));
                    package.Items.Add(item);
                    configIds.Add(fileId);
                }

                // The package is written even when it holds no items, and OnEnter then sees an
                // empty id list.
                LePackWriter.WriteToFile(package, Path.Combine(binFilesTempDir, "deviceconfig.lep"));
                return true;
            }
            catch (Exception ex)
            {
                Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Critical, ex.Message));
                return false;
            }
        }

        public void Report(ProgressInfo value)
        {
            // Parameter is the fallback, so any level not listed below is reported as Parameter;
            // Operation moves down to Application.
            ProgressLevel newLevel = ProgressLevel.Parameter;
            switch (value.Level)
            {
                case ProgressLevel.Operation:
                    newLevel = ProgressLevel.Application;
                    break;
                case ProgressLevel.Application:
                case ProgressLevel.Parameter:
                    newLevel = ProgressLevel.Parameter;
                    break;
                case ProgressLevel.Error:
                    newLevel = ProgressLevel.Error;
                    break;
            }

            // Severity and percent pass through unchanged. "\r\n" is replaced first so that a
            // Windows line break becomes one space rather than two: "a\r\nb" gives "a b".
            Context.ProgressHandler?.Report(new ProgressInfo(newLevel, value.Severity, value.StatusText.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' '), value.ProgressPercent));
        }
    }
}
