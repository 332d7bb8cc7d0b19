/*
 * Sends parameter values to a device in chunks and reports one combined TransferResult. The public
 * transfer methods get write sets of register and value pairs from the device handling, and
 * TransferWriteSetsAsync passes each set to TransferValuesAsync, waiting a device-defined delay
 * between chunks. Each chunk is read first, then written, then read back through the operation
 * dispatcher. The read-back values go to the update callback, and user values on the matching
 * registers are cleared. The running state comes from an observable subscribed in the constructor,
 * and it decides whether recommissioning and individual parameter changes are allowed.
 */
using Ixnemex.Comm;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
// using Ixnemex.Comm.LeProt.LogicFeatures; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Core.Mapping;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Models = Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport.Model.Features
{
    public enum TransferResult
    {
        /// <summary>
        /// Success is the first member, so it is the enum default. TransferWriteSetsAsync relies on
        /// this when it calls GetValueOrDefault.
        /// </summary>
        Success,
        PartialSuccess,
        Failed,
        RequiresRecommissioning,
        RecommissioningNotAllowedWhileSystemIsInOperation,
        RejectedByDevice,
    }

    public enum TransferMode
    {
        IfValuesChangedFilter,
        Always
    }

    public enum TransferDefaultMode
    {
        CommissioningOnly,
        Full
    }

    public class LogicConfigurationFeature<TValueInfo>
        : ILogicConfigurationFeature, ILogicFeature
        where TValueInfo : ValueInfo
    {
        // state
        private bool _isRunning;
        private IDeviceHandling _deviceHandling;

        // dependencies
        private readonly IDeviceParametersFeature<TValueInfo> _parametersFeature;
        private readonly IOperationDispatcher _dispatcher;
        private readonly IImmutableDictionary<string, Models.Register> _registers;
        private readonly Func<Models.Register, ItemProperty, bool> _includeInNormalTransfer;
        private readonly ISetupVariantManager _setupVariantManager;
        private readonly Func<Models.Register, bool> _registersToResetOnCommissioningPredicate;
        private readonly Action<IEnumerable<Value>, IEnumerable<ValueInfo>> _updateValuesFunc;

        public LogicConfigurationFeature(
            IDeviceParametersFeature<TValueInfo> parametersFeature,
            IOperationDispatcher dispatcher,
            IImmutableDictionary<string, Models.Register> registers,
            Func<Models.Register, ItemProperty, bool> IncludeInNormalTransfer,
            ISetupVariantManager setupVariantManager,
            Func<Models.Register, bool> registersToResetOnCommissioningPredicate,
            Action<IEnumerable<Value>, IEnumerable<ValueInfo>> updateValuesFunc,
            IObservable<bool> whenIsRunningChange,
            DisposableContainer featureContainer,
            IDeviceHandling deviceHandling
            )
        {
            _parametersFeature = parametersFeature ?? throw new ArgumentNullException(nameof(parametersFeature));
            _dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
            _registers = registers ?? throw new ArgumentNullException(nameof(registers));
            _includeInNormalTransfer = IncludeInNormalTransfer;
            _setupVariantManager = setupVariantManager ?? throw new ArgumentNullException(nameof(setupVariantManager));
            _registersToResetOnCommissioningPredicate = registersToResetOnCommissioningPredicate;
            _updateValuesFunc = updateValuesFunc ?? throw new ArgumentNullException(nameof(updateValuesFunc));

            _deviceHandling = deviceHandling;

            // The subscription is owned by featureContainer, so _isRunning stops following the
            // device once that container is disposed.
            featureContainer.Add(
                whenIsRunningChange.Subscribe(isRunning => _isRunning = isRunning));
        }

        #region transfer

        /// <summary>
        /// Transfer user values to device.
        /// </summary>
        public async Task<TransferResult> TransferValuesToDevice(TransferMode transferMode, OperationProgress progress)
        {
            // transferMode is checked only when a commissioning change is pending. The filtered
            // mode then asks for recommissioning, and Always goes ahead only while the system is
            // not running.
            if (_setupVariantManager.PendingSetupVariantChanges() == PendingSetupVariantChange.PendingCommissionChange)
            {
                if (transferMode == TransferMode.IfValuesChangedFilter)
                    return TransferResult.RequiresRecommissioning;

                if (_isRunning)
                    return TransferResult.RecommissioningNotAllowedWhileSystemIsInOperation;
            }

            var writeSets1 = _deviceHandling.GetUserValueTransferWriteSets(TransferHiddenOption.VisibleAndHidden);
            // ToList materialises the write sets because TransferWriteSetsAsync enumerates them
            // twice, once in Any and once in foreach.
            var writeSets2 = writeSets1.ToList();
            return await TransferWriteSetsAsync(writeSets2, progress);
        }


        public async Task<TransferResult> TransferDefaultValuesToDevice(TransferDefaultMode mode, OperationProgress progress)
        {
            var writeSets =
                _deviceHandling.GetDefaultValueTransferWriteSets(mode == TransferDefaultMode.Full ? TransferHiddenOption.VisibleAndHidden : TransferHiddenOption.VisibleOnly, null);

            return await TransferWriteSetsAsync(writeSets, progress);
        }

        private async Task<TransferResult> TransferWriteSetsAsync(
            IEnumerable<IEnumerable<(Models.Register R, object Value, bool Transfer)>> writeSets,
            OperationProgress progress)
        {
            // result stays null only while at least one non-empty chunk is still unprocessed. If
            // every chunk is empty, or writeSets is null, the transfer reports Success without
            // writing anything.
            TransferResult? result =
                writeSets?.Any(ws => ws.Any()) == true ? (TransferResult?)null : TransferResult.Success;

            foreach (var writeSet in writeSets ?? Enumerable.Empty<IEnumerable<(Models.Register R, object Value, bool Transfer)>>())
            {
                // After the first chunk sets result, every later chunk waits for the device's
                // delay before being sent.
                if (result.HasValue)
                    await Task.Delay(_deviceHandling.WriteSetsDelayBetweenChunks());

                var chunkResult = await TransferValuesAsync(writeSet.Select(x => (x.R.Id, x.Value)), progress);

                // PartialSuccess replaces Success but no error, and Success fills only an empty
                // result. Any error result overwrites whatever came before, so the last error
                // wins. For example, Success, Failed, Success ends as Failed.
                switch (chunkResult)
                {
                    case TransferResult.Success:
                        if (!result.HasValue)
                            result = TransferResult.Success;
                        break;
                    case TransferResult.PartialSuccess:
                        if (result == TransferResult.Success || !result.HasValue)
                            result = TransferResult.PartialSuccess;
                        break;
                    case TransferResult.Failed:
                    case TransferResult.RejectedByDevice:
                    case TransferResult.RequiresRecommissioning:
                    case TransferResult.RecommissioningNotAllowedWhileSystemIsInOperation:
                        result = chunkResult;
                        break;
                    default:
                        result = TransferResult.Failed;
                        break;
                }
            }

            return result.GetValueOrDefault();
        }

        public bool DefaultValuesAreDifferent()
        {
            var writeSets = _deviceHandling.GetDefaultValueTransferWriteSets(TransferHiddenOption.VisibleAndHidden, null);
            // A null or all-empty set of default write sets counts as no difference.
            return writeSets?.Any(ws => ws.Any()) == true;
        }

        public TransferAllowance GetParameterValueTransferAllowance(ParameterData parameter)
        {
            if (parameter == null) throw new ArgumentNullException(nameof(parameter));

            // Parameters not flagged as changeable during operation are refused only while the
            // running flag is set.
            if (_isRunning && !parameter.IsValueChangeAllowedWhileDeviceRunning)
                return TransferAllowance.DisallowedWhileSystemInOperation;
            else
                return TransferAllowance.Allowed;
        }

        public async Task<TransferResult> TransferValuesAsync(
            IEnumerable<(string Id, object Content)> writeSet,
            OperationProgress progress)
        {
            // Ids without matching parameter info are dropped from the reads and the checks, but
            // they are still included in the write.
            var actualValueInfos =
                Option.Choose(writeSet, ws => _parametersFeature.GetParameterInfos().FirstOrNone(pi => ws.Id == pi.Id))
                .ToList();

            var preReadResult =
                await _dispatcher.Dispatch(
                    _parametersFeature.ReadParameters(actualValueInfos), progress);

            // A failed pre-read aborts the chunk before anything is written.
            if (preReadResult.IsError())
                return TransferResult.Failed;

            var writeResult =
                await _dispatcher.Dispatch(_parametersFeature.WriteParameters(writeSet), progress);

            var wrResult =
                await Result.Map(writeResult, x => x.ToList())
                .Match(
                    async written =>
                    {
                        // The read-back passes no progress, so it does not report to the caller's
                        // progress.
                        var reReadResult =
                            await _dispatcher.Dispatch(_parametersFeature.ReadParameters(actualValueInfos), null);

                        // Read-back values are pushed to the update callback only when the read
                        // succeeded.
                        Result.Do(reReadResult, r => _updateValuesFunc(r.Values, _parametersFeature.GetParameterInfos()));

                        if (reReadResult.IsError())
                            return TransferResult.Failed;

                        // User values are cleared after a successful read-back, whether or not the
                        // device took the written values.
                        ClearUserValues(actualValueInfos.Select(w => w.Id));

                        // A failed read-back counts as differing. A missing value or null content
                        // counts as equal, because the null-coalescing default true is negated.
                        bool ValueDiffers(ValueInfo vi, object content) =>
                            Result.OkOrDefault(
                                Result.Map(reReadResult, rr => !(rr.GetValue(vi)?.Content?.Equals(content) ?? true)),
                                true);

                        // Each id must appear exactly once in writeSet, since Single throws
                        // otherwise.
                        if (actualValueInfos.All(vi => !ValueDiffers(vi, writeSet.Single(ws => ws.Id == vi.Id).Content)))
                            return TransferResult.Success;

                        // When some value did not take, Success is still reported if every
                        // pre-read value changed. For example, with A=5 and B=7 written, pre-read
                        // A=1 and B=2, and read-back A=5 and B=3, every value changed, so the
                        // result is Success. If B read back as 2, the result would be
                        // PartialSuccess.
                        return
                            preReadResult.Match(
                                pr => pr.All(kv => ValueDiffers(kv.Key, kv.Value.Content)),
                                __ => false) ?
                            TransferResult.Success :
                            TransferResult.PartialSuccess;
                    },
                    _ =>
                    {
                        // A failed write returns Failed without a read-back, so user values are
                        // left untouched.
                        return Task.FromResult(TransferResult.Failed);
                    });

            return wrResult;
        }

        private void ClearUserValues(IEnumerable<string> written)
        {
            // Ids with no register in _registers are skipped.
            written
                .Where(id => _registers.ContainsKey(id))
                .Iterate(id => _registers[id].ClearUserValue());
        }

        #endregion
    }
}
