/*
 * Writes setup variant data to the connected device in three ways: custom values through the
 * device manager, default values, and pending user values. Both transfer methods get write sets
 * (chunks) from deviceHandling, group consecutive registers in each chunk, write them with
 * WriteSetPartsAsync and pause between chunks. When a chunk fails and deviceHandling allows
 * retries, they repeat the whole pass up to three times. Each register and value written is then
 * logged as an information entry. TransferPendingSetupVariantChange also resolves which kind of
 * change is pending and raises the commissioning events around it.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Core.Properties;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog.Csv;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Microsoft.Extensions.Logging;
using NodaTime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using DateTime = System.DateTime;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Communication;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Best.Managers {
    public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider, MappingHandler.IDeviceRegisterAccessQuery, LoggedDataCsvExport.IRegisterAccessInfoProvider {
        
        /// <summary>
        /// Returns true when the device manager reports at least one write-on-change register.
        /// ToDictionary throws on a duplicate name, and the finally block still hides progress in
        /// that case.
        /// </summary>
        private async Task<bool> WriteSetupVariants(IEnumerable<(string, object)> customValues) {
            try {
                viewService.ShowProgress(true, Resources.SetupVariantChangeDeviceReconfiguration);
                // Task.Run moves the blocking device write off the calling thread while the
                // progress display stays up.
                var writeOnChangeRegisters = await Task.Run(() => DeviceManager.WriteValues(customValues.ToDictionary(v => v.Item1, v => v.Item2), false));

                // Callers resume no earlier than two seconds after the write, whatever its result.
                await Task.Delay(2000);
                return writeOnChangeRegisters.Any();
            } finally {
                viewService.ShowProgress(false);
            }
        }

        private async Task<bool> TransferDefaultValues(Ixnemex.Device.DeviceHandling.TransferHiddenOption transferHidden, IEnumerable<string> registerList) {
            bool successful;
            // ToList fixes the write sets, so every retry pass and the final log use the same
            // chunks.
            var chunks = deviceHandling!.GetDefaultValueTransferWriteSets(transferHidden, registerList).ToList();
            var chunkRetryCount = 0;
            
            do {
                // The flag is reset per pass, and the &= below lets one failed chunk mark the
                // whole pass failed while the remaining chunks are still written.
                successful = true;
                for (var i = 0; i < chunks.Count; ++i) {
                    var chunk = chunks[i];
                    logger.LogDebug("Logging write setup chunk data:");
                    foreach (var item in chunk) {
                        logger.LogDebug($"Name: {item.register}, FileString: {item.register.ActualValueFileString}, Value: {item.writeValue}");
                    }

                    viewService.ShowProgress(true, Resources.SetupVariantChangeReconfiguringDevice);
                    var parts = GroupConsecutiveRegisters(chunk);
                    successful &= await WriteSetPartsAsync(parts);
                    // Add delay between chunks, if required, to avoid too many (time-out-based) retransfers
                    if (i + 1 < chunks.Count) {
                        // The pause comes only between chunks, so three chunks give two pauses and
                        // none after the last.
                        Thread.Sleep(deviceHandling.WriteSetsDelayBetweenChunks());
                    }
                }

                // With retries enabled the pass runs at most three times in all (the first pass
                // plus two retries); with retries disabled it runs once.
                ++chunkRetryCount;
            } while (!successful && chunkRetryCount < 3 && deviceHandling.UseRetryWhenTransferringWriteSetsToDevice);

            viewService.ShowProgress(false);
            // The query is lazy and is built into strings inside the Task.Run below. The unit text
            // is appended only for RegisterNumeric registers; otherwise an empty string follows
            // the value.
            var userValues = chunks.SelectMany(chunk => chunk.Select(item => $"{item.register.Name} ({item.register.Address}) = {item.writeValue} {((item.register as RegisterNumeric)?.Unit?.Text ?? string.Empty)}"));
            await Task.Run(() => {
                foreach (var userValue in userValues) {
                    logger.LogInformation("User value: {UserValue}", userValue);
                }
            });

            // False when the final write pass failed.
            return successful;
        }

        /// <summary>
        /// Transfer any pending setup variant related data. Returns whether the transfer succeeded.
        /// </summary>
        public async Task<bool> TransferPendingSetupVariantChange(TransferHiddenOption transferHidden) {
            try {
                // Resolved once; this value decides which events are raised and whether a progress
                // message is shown.
                var pending = ResolvePendingSetupVariantChange();

                if (pending == PendingSetupVariantChange.PendingCommissionChange) {
                    CommissioningChanging.Raise(this, EventArgs.Empty);
                }

                // A null extension point or handler leaves only the register write sets to
                // transfer.
                var transferExtension = extensionManager.GetTransferExtensionPoint(ExtensionGuid)?.CommissioningDataTransferHandler;
                // Commissioning data goes through the extension before any register write. If that
                // fails, Failed is raised and the method returns without writing user values or
                // showing the error dialog.
                if (pending == PendingSetupVariantChange.PendingCommissionChange && transferExtension != null) {
                    bool success = transferExtension.TransferCommissioningData(this);
                    if (!success) {
                        CommissioningChanged.Raise(this, new CommissioningChangedEventArgs(CommissioningChangedResult.Failed));
                        return false;
                    }
                }

                // ToList fixes the user value write sets for the retry loop and the logging that
                // follows.
                var chunks = deviceHandling!.GetUserValueTransferWriteSets(transferHidden).ToList();

                var chunkRetryCount = 0;
                bool successful;
                do {
                    successful = true;
                    for (var i = 0; i < chunks.Count; ++i) {
                        var chunk = chunks[i];
                        logger.LogDebug("Logging write setup chunk data:");
                        foreach (var item in chunk) {
                            // Item3 is the third element of each write-set tuple and is logged as
                            // is.
                            logger.LogDebug($"Name: {item.register}, Flag: {item.Item3}, FileString: {item.register.ActualValueFileString}, Value: {item.writeValue}");
                        }

                        var parts = GroupConsecutiveRegisters(chunk);

                        // Only a non-commissioning change sets a progress message here; a
                        // commissioning change writes its chunks without one.
                        switch (pending) {
                            case PendingSetupVariantChange.PendingNonCommissionChange:
                                viewService.ShowProgress(true, Resources.SetupVariantChangeReconfiguringDevice);
                                break;
                        }

                        successful &= await WriteSetPartsAsync(parts);
                        // Add delay between chunks, if required, to avoid too many (time-out-based) retransfers
                        if (i + 1 < chunks.Count) {
                            // As with the default values, the pause falls only between consecutive
                            // chunks.
                            Thread.Sleep(deviceHandling.WriteSetsDelayBetweenChunks());
                        }
                    }

                    ++chunkRetryCount;
                } while (!successful && chunkRetryCount < 3 && deviceHandling.UseRetryWhenTransferringWriteSetsToDevice);

                // Built from the same chunks as the writes, so every value is logged whether or
                // not the passes succeeded.
                var userValues = chunks.SelectMany(chunk => chunk.Select(item => $"{item.register.Name} ({item.register.Address}) = {item.writeValue} {((item.register as RegisterNumeric)?.Unit?.Text ?? string.Empty)}"));

                await Task.Run(() => {
                    foreach (var userValue in userValues) {
                        logger.LogInformation("User value: {UserValue}", userValue);
                    }
                });

                viewService.ShowProgress(false);

                // The Success event is raised only for a commissioning change; a successful
                // non-commissioning transfer returns true with no event.
                if (successful && pending == PendingSetupVariantChange.PendingCommissionChange) {
                    CommissioningChanged.Raise(this, new CommissioningChangedEventArgs(CommissioningChangedResult.Success));
                    return true;
                }

                // When the final write pass failed, the shared failure path below reports it.
                if (successful) {
                    return true;
                }
            }
            catch (AggregateException ex) {
                // Reports the aggregate and each direct inner exception that is not itself an
                // AggregateException; inner exceptions of nested aggregates are not reported one
                // by one.
                if(ex.InnerExceptions?.Any() == true) { 
                    Error.Instance.Report(ex);
                    foreach (var inner in ex.InnerExceptions.Where(e => e is not AggregateException)) {
                        Error.Instance.Report(inner);
                    }
                }
            }
            catch (Exception ex) {
                Error.Instance.Report(ex);
                // Only one level of InnerException is reported besides the exception itself.
                var baseException = ex.InnerException;
                if (baseException != null) {
                    Error.Instance.Report(baseException);
                }
            }

            // Shared failure path for both catch blocks and a failed final write pass: hides
            // progress, raises Fail even when the change was not commissioning data, and informs
            // the user.
            viewService.ShowProgress(false);
            CommissioningChanged.Raise(this, new CommissioningChangedEventArgs(CommissioningChangedResult.Failed));
            // The user is told of the failure only after the Failed event has been raised.
            viewService.InfoDialog(Resources.TextErrorDialogHeaderString, Resources.TextTransferUserValuesError);
            return false;
        }
    }
}
