/*
 * Implements the save, connect, transfer and live-log operations of the project context. Saving
 * builds a package in a temporary folder from the project info, the extension properties, the live
 * log, the datalog files and any device update archives, copies it over the target file, and then
 * deletes the temporary folders. Connecting goes through the device manager, and the reconnect
 * handler is told about every attempt, success, loss and deliberate disconnect. Transfers flatten
 * write sets into groups by write-access flag, clear selected user values, and then write the
 * groups. Activating the live log can restore the cached project and datalog values while mapping
 * events are switched off.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.Conf;
using Ixnemex.Best.Core.Managers.Project;
using Ixnemex.Communication;
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.IO;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using NodaTime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Ixnemex.Best.Managers;

public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider, MappingHandler.IDeviceRegisterAccessQuery, LoggedDataCsvExport.IRegisterAccessInfoProvider
{
    #region Save Project

    /// <summary>
    /// Save the project without prompting.
    /// </summary>
    public void SaveProject(string filename, bool saveAsCopy = false)
    {
        // An empty or null filename still becomes the current ProjectFileName, but the method
        // returns before anything is written.
        if (string.IsNullOrEmpty(filename))
        {
            ProjectFileName = filename;
            return;
        }

        // The configured hash key is turned into ASCII bytes and given only to the project info
        // part, so that part is stored with a hash file and the other parts are not.
        var key = Encoding.ASCII.GetBytes(ConfInfo.ProjectFileHashKey.ToUnsecureString());

        var dir = CreateTempDirectory();

        // The package is built in its own temporary folder under the target's file name and is
        // only copied to the real destination at the end.
        var packageName = Path.Combine(CreateTempDirectory(), Path.GetFileName(filename));

        if (!saveAsCopy)
        {
            ProjectFileName = filename; // don't set the ProjectFileName property when saving as a copy, it will reset current filename
        }

        // The extension version can be null, in which case null is stored for both the extension
        // guid and its version string.
        var extensionVersion = extensionManager.GetProductExtensionVersion(ExtensionGuid);

        ProjectInfoPart.Save(Path.Combine(dir, (ProductResources.ProjectInfoPartFilename)),
            CurrentProject.Parameters,
            CurrentProject.Registers,
            ApplicationService.ApplicationName, ApplicationService.ApplicationVersion,
            CurrentProject.ProductSelection, ProductConfig.GetDatabaseInfo(DatabaseInfo.Version),
            CurrentProject.TimeZoneId, SystemClock.Instance.GetCurrentInstant(), extensionVersion?.ExtensionGuid, extensionVersion?.ExtensionVersionString);

        // The XML written just above is added as a part together with a hash entry under
        // ProjectInfoHashFileName that uses the key.
        ProjectFile.AddPart(packageName, Path.Combine(dir, ProductResources.ProjectInfoPartFilename),
            ProjectManager.ProjectInfoHashFileName, key);

        var extensionFilename = Path.Combine(dir, (ProductResources.ProjectExtensionPartFilename));

        using (var fileStream = File.Create(extensionFilename))
            Properties.Save(fileStream);

        ProjectFile.AddPart(packageName, extensionFilename, null, null);

        // Parts of the live-log part type are cleared from the package before the current live log
        // is added again further down.
        ProjectFile.RemovePartsByExtension(packageName, (ProductResources.AddPartTypeLiveLog), string.Empty);

        // A clean live log skips this block, so nothing new is exported for it; a failed export is
        // reported and shown as a warning, and the save goes on.
        if (Livelog.Dirty) // otherwise it deletes saved livelog
        {
            try
            {
                // The temporary file name comes from the live-log mask filled with the package
                // name and a timestamp pattern, with invalid path characters replaced.
                var livelogFile = Path.Combine(TempDatalogDir, ProjectFile.ReplaceInvalidChars(string.Format(ProductResources.TemporaryLivelogFilemaskString, Path.GetFileNameWithoutExtension(packageName), "yyyy-MM-dd HHmmss")));

                Livelog.CopyTo(livelogFile);

                ProjectFile.AddPart(packageName, livelogFile, (ProductResources.AddPartTypeLiveLog));
                // Rescanning the datalog folder after the copy refreshes dataLogManager.Items,
                // which the loop below adds to the package.
                dataLogManager.RescanDatalogFolder();
            }
            catch (Exception ex)
            {
                errorService.Report(ex, ErrorImportance.Regular);
                viewService.InfoDialog(Common.Properties.Resources.WarningString,
                    Common.Properties.Resources.LivelogSerializationFailedString);
            }
        }

        // Parts with the product's own file extension are cleared, and then every datalog file
        // currently known is added as a live-log typed part.
        ProjectFile.RemovePartsByExtension(packageName, "", (ProductResources.ProductFileExtension));

        foreach (var logitem in dataLogManager.Items)
        {
            var file = logitem.Filename;

            ProjectFile.AddPart(packageName, file, (ProductResources.AddPartTypeLiveLog));
        }

        // Null, blank or missing folders are skipped; every zip found at any depth below an
        // existing folder is added.
        if (CurrentProject.DeviceUpdateDataFolders != null)
        {
            foreach (var deviceUpdateDataFolder in CurrentProject.DeviceUpdateDataFolders)
            {
                if (!string.IsNullOrWhiteSpace(deviceUpdateDataFolder))
                {
                    if (Directory.Exists(deviceUpdateDataFolder))
                    {
                        foreach (var file in Directory.EnumerateFiles(deviceUpdateDataFolder,
                                     ProductResources.ZipFileExtensionSearchString, SearchOption.AllDirectories))
                        {
                            try
                            {
                                string relativeFilePath = Path.GetFullPath(file);
                                string relativeFolderPath = Path.GetFullPath(deviceUpdateDataFolder);
                                var relativeFolderCreationTime = new DirectoryInfo(relativeFolderPath).CreationTime.ToString("yyyyMMdd");
                                var relativeFolderName = relativeFolderCreationTime;
                                string partPath = Path.Combine(ProductResources.AddPartTypeDeviceUpdateDatafolder, relativeFolderName, Path.GetDirectoryName(relativeFilePath).Remove(0, relativeFolderPath.Length).TrimStart(Path.DirectorySeparatorChar));

                                // Any failure for one archive is ignored, so that file is left out
                                // and the loop moves on to the next one.
                                ProjectFile.AddPart(packageName, file, partPath);
                            }
                            catch
                            {
                                // Swallow for now
                            }
                        }
                    }
                }
            }
        }

        try // copy project to initial destination file
        {
            // The finished package overwrites the target file; a copy failure is reported rather
            // than thrown, so the caller gets no sign that the save failed.
            File.Copy(packageName, filename, true);
        }
        catch (Exception ex)
        {
            Ixnemex.Communication.Error.Instance.Report(ex);
        }

        try
        {
            // Both temporary folders are removed, the parts folder and the folder that holds the
            // package, whether or not the copy succeeded.
            Directory.Delete(dir, true);
            Directory.Delete(Path.GetDirectoryName(packageName), true);
        }
        catch (Exception ex)
        {
            Ixnemex.Communication.Error.Instance.Report(ex);
        }

    }

    #endregion

    /// <summary>
    /// The context passes itself as the last argument, and the register dictionary is built again
    /// on each call from the current project's registers.
    /// </summary>
    public IDeviceHelper CreateDeviceHelperHelper(Guid projectGuid, ITransportConfig transportConfig, IDatalog datalog)
    {
        // Registers are keyed by Id; two registers with the same key make
        // ToDictionary throw.
        return extensionManager.GetDeviceHelper(ExtensionGuid, projectGuid, transportConfig, CurrentProject.Registers.ToDictionary(p => p.Id), datalog, this);
    }

    /// <summary>
    /// The forced flag goes to the reconnect handler before the device manager connects with a
    /// 60000 ms timeout and error reporting on; with no project the method returns null instead of
    /// a task.
    /// </summary>
    private Task ConnectDevice(bool forceWithReconnect, string connectPw)
    {
        if (CurrentProject != null)
        {
            reconnectHandler.HandleDeviceConnectAttempt(forceWithReconnect);
            return DeviceManager.ConnectAsync(
                CurrentProject.CommunicationSettings, 
                CreateDeviceHelperHelper(CurrentProject.ProductSelection, CurrentProject.CommunicationSettings.TransportConfig, CurrentProject.LiveLog),
                CurrentProject.LiveLog, true, 60000, connectPw);
        }
        return null;
    }

    /// <summary>
    /// Connect project to device.
    /// </summary>
    public Task ConnectAsync(bool forceWithReconnect = false, string password = null)
    {
        // A non-empty password is remembered on the project. If none is given and no connect
        // password is required, the stored one is cleared; otherwise the last entered password is
        // reused.
        if (CurrentProject != null)
        {
            if (CurrentProject.CommunicationSettings != null)
            {
                if (!string.IsNullOrEmpty(password))
                {
                    CurrentProject.LastEnteredPw = password;
                }
                else if(!IsConnectPasswordRequired)
                {
                    CurrentProject.LastEnteredPw = string.Empty;
                }

                // When the device is already connected, or the project or its communication
                // settings are missing, this returns null and starts no connection.
                if (!DeviceManager.IsConnected)
                {
                    return ConnectDevice(forceWithReconnect, CurrentProject.LastEnteredPw);
                }
            }
        }

        return null;
    }

    public Task ConnectAsync(
        CommunicationInfo communicationSettings,
        IDeviceHelper deviceHelper, 
        ILivelog livelog,
        bool reportError,
        int? connectTimeoutMs = null, 
        string connectPassword = null)
    {
        // Unlike the overload above, this one returns a completed task when there is no project or
        // device manager, and it always reports a non-forced attempt to the reconnect handler.
        if (CurrentProject != null)
        {
            if (DeviceManager != null)
            {
                reconnectHandler.HandleDeviceConnectAttempt(false);
                return DeviceManager.ConnectAsync(communicationSettings, deviceHelper, livelog, reportError, connectTimeoutMs, connectPassword);
            }
        }

        return Task.CompletedTask;
    }

    public Task Reconnect(string password = null)
    {
        if (TransportConfig != null)
        {
            // The flag is set on the transport config, if there is one, before a forced connection
            // with the given password.
            TransportConfig.ReconnectAfterFWUpgrade = true;
        }


        return ConnectAsync(true, password);
    }

    public void HandleDeviceConnectSuccess()
    {
        reconnectHandler.HandleDeviceConnectSuccess();
    }

    public void HandleConnectionLost()
    {
        reconnectHandler.HandleConnectionLost();
    }

    public async Task<bool> TransferUserValuesAsync(TransferHiddenOption transferHidden = TransferHiddenOption.VisibleOnly)
    {
        // The device handling divides the user values into the write sets of the product.
        var writeSetParts = deviceHandling.GetUserValueTransferWriteSets(transferHidden);

        // The result is whatever the grouped write returns, and an empty set of write sets gives
        // false.
        var success = await WriteSetPartsAsync(writeSetParts);
        if (success == true)
        {
            return success;
        }
        return false;
    }

    public async Task<bool> TransferCustomValuesAsync(IEnumerable<(string registerId, object value)> customValues)
    {
        // Custom values are written as they are, keyed by register id; the result is true when the
        // device wrote every one.
        var values = customValues.ToList();
        var written = await Task.Run(() => DeviceManager.WriteValues(values.ToDictionary(v => v.registerId, v => v.value), false));
        // A null result from WriteValues, or fewer entries than were sent, counts as failure;
        // duplicate register ids would make ToDictionary throw before any write.
        return written != null && written.Count() == values.Count;
    }

    private async Task<bool> WriteSetPartsAsync(IEnumerable<IEnumerable<(Register register, object value, bool writeAccessIsHigher)>> writeSetParts)
    {
        // The per-set boundaries are dropped and the items are regrouped only by their
        // writeAccessIsHigher flag, in their original order.
        var transferSet = GroupConsecutiveRegisters(writeSetParts.SelectMany(x => x));

        // Names may include null for items without a register; ClearUserValues filters those out.
        var clearValueNames = transferSet.SelectMany(x => x).Select(n => n.register?.Name).Distinct();
        ClearUserValues(clearValueNames);

        // Each non-empty group is written in turn; an empty set returns false without any write.
        return transferSet.Any() && await WaitForAllSetValuesUpToDateAsync(transferSet);
    }

    /// <summary>
    /// Splits the sequence into runs that share writeAccessIsHigher: flags T,T,F,T give
    /// [[T,T],[F],[T]], and an empty input gives an empty list.
    /// </summary>
    private static List<List<(Register register, object value, bool writeAccessIsHigher)>> GroupConsecutiveRegisters(IEnumerable<(Register register, object value, bool writeAccessIsHigher)> mappings)
    {
        var transferSet = new List<List<(Register register, object value, bool writeAccessIsHigher)>>();

        List<(Register register, object value, bool writeAccessIsHigher)> setItem = null;

        foreach (var mapping in mappings)
        {
            // The first group is created only once an item arrives, so an empty input never adds
            // an empty group.
            if (setItem == null)
            {
                setItem = new List<(Register register, object value, bool writeAccessIsHigher)>();
                transferSet.Add(setItem);
            }

            if (setItem.Any())
            {
                // Every item in a group has the same flag, so comparing with the first item
                // matches comparing with the last.
                var lastItem = setItem.First();
                if (lastItem.writeAccessIsHigher != mapping.writeAccessIsHigher)
                {
                    setItem = new List<(Register register, object value, bool writeAccessIsHigher)>();
                    setItem.Add(mapping);
                    transferSet.Add(setItem);
                }
                else
                {
                    setItem.Add(mapping);
                }
            }
            else
            {
                setItem.Add(mapping);
            }
        }

        return transferSet;
    }

    private void ClearUserValues(IEnumerable<string> registerNames)
    {
        var transferExtensionPoint = extensionManager.GetTransferExtensionPoint(ExtensionGuid);
        // Without a transfer extension point the set is empty, so no user value is cleared.
        var userValuesToClear = transferExtensionPoint is { } ? transferExtensionPoint.UserValuesToClearOnTransfer : new HashSet<string>();

        // Distinct comes before ToDictionary, so repeated names do not cause a duplicate-key
        // exception.
        var clearNames =
            (registerNames ?? Enumerable.Empty<string>()).Where(n => n != null && userValuesToClear.Contains(n)).Distinct()
            .ToDictionary(n => n);

        // Registers are matched by Name, so every register carrying a listed name has its user
        // value cleared.
        var updateDataRegisters = CurrentProject.Registers.Where(register => clearNames.ContainsKey(register.Name));
        foreach (Register register in updateDataRegisters)
        {
            register.ClearUserValue();
        }
    }

    public Task<bool> TransferUserValuesAsync(Register[] registers)
    {
        // Null entries are dropped; two registers with the same Name would make the ToDictionary
        // below throw.
        var transferList = registers.Where(r => r != null).ToList();
        var writeResult =
            DeviceManager.WriteValuesAsync(transferList.ToDictionary(r => r.Name, r => r.UserValueObj), false);
        if (writeResult == null)
        {
            return Task.FromResult(false);
        }
        // When the device manager gives no async result the task yields false; otherwise it
        // completes with true once the write operation has completed.
        return Task.Factory.FromAsync(writeResult, _ => true);
    }

    public void CopyActualToUserValue(bool copyHidden)
    {
        var parameterThatShouldExist = GetParametersToCopy(copyHidden);

        // The names of the selected parameters are merged with the product's
        // ParametersExcludedForCopy list, deduplicated, and passed with copyHidden to the
        // parameter manager.
        ParameterManager.CopyActualToUserValue(copyHidden, ProductConfig.ParametersExcludedForCopy.Concat(parameterThatShouldExist.Select(m => m.Name)).Distinct().ToArray());
    }

    private Parameter[] GetParametersToCopy(bool copyHidden)
    {
        // This keeps user-value parameters that are shown, or hidden only when copyHidden is set.
        return project.Parameters.Where(m => m.HasUserValue && (copyHidden || m.Visible)).ToArray();
    }

    public async Task<bool> TransferDefaultValuesAsync(TransferHiddenOption transferHidden = TransferHiddenOption.VisibleOnly, IEnumerable<string> registerList = null)
    {
        // The default values are written through the device handling's write sets (ProjectContext.SetupVariantTransfer.cs).
        return await TransferDefaultValues(transferHidden, registerList);
    }

	#region Disconnect / Reconnect handling

    public Task DisconnectAsync()
    {
        // The reconnect handler learns of the deliberate disconnect before the device manager
        // disconnects; without a device manager a completed task is returned.
        reconnectHandler.HandleActiveDisconnect();
        return DeviceManager?.DisconnectAsync() ?? Task.CompletedTask;
    }

    public void Disconnect()
    {
        // Same order as DisconnectAsync, but the device manager disconnects synchronously and
        // nothing is returned.
        reconnectHandler.HandleActiveDisconnect();
        DeviceManager?.Disconnect();
    }

    public void EnableReconnectHandling()
    {
        // Only this flag changes; the handler's reset is done separately by
        // ResetReconnectHandling.
        reconnectHandler.Enabled = true;
    }

    public void DisableReconnectHandling()
    {
        reconnectHandler.Enabled = false;
    }

    public IEnumerable<Parameter> GetHiddenDifferences(DifferenceMode differenceMode)
    {
        // The first case returns a List and the others return arrays; the default covers
        // every differing hidden parameter.
        return differenceMode switch
                   {
                       DifferenceMode.DefaultActalHidden => DifferingHiddenParameters.Where(m => m.IsDefaultValueNotActual).ToList(),
                       DifferenceMode.UserActualHidden => DifferingHiddenParameters.Where(m => m.IsUserValueNotActual).ToArray(),
                       _ => DifferingHiddenParameters.ToArray()
                   };
    }

    public void ResetReconnectHandling()
    {
        reconnectHandler.Reset();
    }

    #endregion
    /// <summary>
    /// Being async void, callers cannot await it, and exceptions thrown after the first await do
    /// not reach the caller.
    /// </summary>
    public async void ActivateLivelog()
    {
        // Dirty is read before the live log is selected; the values kept for the project and the
        // datalog are put back only when the live log was clean.
        var wasDirty = Livelog.Dirty;
        await SourceSelector.SelectAsync(Livelog, LivelogView);
        await LivelogView.RequestCursorTrackerUpdateAsync(Ixnemex.Datalog.DataSource.ViewPortTimeMarker.Latest());
        if (!wasDirty)
        {
            try
            {
                // Mapping events stay off while the cached register and parameter values are
                // written back, and the finally block turns them on again even when a setter
                // throws.
                ParameterManager.DisableMappingEvents();
                projectValues.Iterate(SetRegisterActualValue);
                datalogValues.Iterate(SetParameterActualValue);
            }
            finally
            {
                ParameterManager.EnableMappingEvents();
            }
            // The setup variant is evaluated once after all values are restored instead of once
            // per value.
            SetupVariantManager.EvaluateSetupVariant();
        }
    }

    public bool IsMappingHandlerBusy()
    {
        return ParameterManager.IsMappingHandlerBusy();
    }

    public async Task InitializeProjectContext(Guid productSelection, IEnumerable<Choice<SetupItemDescription, Guid>> choiceChain, string timeZoneId, IEnumerable<ProjectWarning> warnings = null, XDocument projectInfoDocument = null, bool legacyFormat = false)
    {
        // The project is built in ProjectContext.Joins.cs.
        await InitializeProjectContextCore(productSelection, choiceChain, timeZoneId, warnings, projectInfoDocument, legacyFormat);
    }

    #region Setup Variants

    private void OnProjectStateChanged(object sender, EventArgs e)
    {
        // A change of project state only affects the Tips property, while a change of connection
        // state also raises RuleTips.
        RaisePropertyChanged("Tips");
    }

    private void OnConnectionStateChanged(object sender, EventArgs e)
    {
        RaisePropertyChanged("Tips");
        RaisePropertyChanged("RuleTips");
    }

    private void OnPropertyChangedUpdateVariant(object sender, PropertyChangedEventArgs e)
    {
        // Only these two property names trigger a re-evaluation of the setup variant; every other
        // change is ignored.
        if (e.PropertyName is "SetupItemNameCombination" or "CodedSetupItems")
        {
            var (parameters, registers) = SetupVariantManager.EvaluateSetupVariant();
        }
    }

    #endregion

    #region Mapping Properties

    private void OnParameterMappingHintTextIdUpdated(object sender, ParameterMappingHintTextIdUpdateEventArgs e)
    {
        // The hint update is forwarded with the original sender only when a handler has been set;
        // otherwise it is dropped.
        parameterMappingHintTextIdUpdateHandler?.Invoke(sender, e);
    }

    #endregion
}
