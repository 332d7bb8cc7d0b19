/*
 * Drives one device of a master through connect, specialise and an ongoing read loop, and returns
 * a Result instead of throwing. StartAsync checks that the master holds exactly one device.
 * Execute then chains Master.Connect, SpecializeDevice and UpdateValuesLoop, so the first failing
 * step's error is returned and later steps never run. Every device operation goes through
 * Dispatcher with the caller's progress object. Read values go to the constructor's callback, and
 * the Connected status is published on WhenConnectionChange once specialisation succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Comm.Core
{
  public sealed class SingleDeviceOperationScheduler : IMasterOperationExecuter, IDisposable
  {
    private readonly ILogger _log;
    private readonly DecorateDevice _decorate;
    private readonly Action<string, IEnumerable<Value>, IEnumerable<ValueInfo>> _valueUpdateCallback;
    private readonly DisposableContainer _disposableContainer = new DisposableContainer();

    /// <summary>
    /// A plain Subject keeps no history, so a subscriber that attaches after SpecializeDevice has
    /// run misses the Connected event.
    /// </summary>
    private System.Reactive.Subjects.ISubject<(DeviceConnectionStatus connectionStatus, IDevice device)>
      ChangeConnection =
        new System.Reactive.Subjects.Subject<(DeviceConnectionStatus connectionStatus, IDevice device)>();

    public SingleDeviceOperationScheduler(IMaster<IDevice> master,
      IOperationDispatcher dispatcher,
      DecorateDevice decorateDevice,
      Action<string, IEnumerable<Value>, IEnumerable<ValueInfo>> valueUpdateCallback)
    {
      Master = master ?? throw new NullReferenceException(nameof(master));
      _decorate = decorateDevice ?? throw new ArgumentNullException(nameof(decorateDevice));
      _valueUpdateCallback = valueUpdateCallback;
      Dispatcher = dispatcher ?? throw new NullReferenceException(nameof(dispatcher));

      // A non-blank transport instance name is appended to the category; for example, instance
      // "Left" gives "Log.Ixnemex.Comm.Core.SingleDeviceOperationScheduler.Left". A missing
      // transport or a blank name falls back to the bare category.
      _log = ApplicationLogging.CreateLogger(string.IsNullOrWhiteSpace(master.Transport?.ConnectionInfo.InstanceName)
        ? "Log.Ixnemex.Comm.Core.SingleDeviceOperationScheduler"
        : $"Log.Ixnemex.Comm.Core.SingleDeviceOperationScheduler.{master.Transport.ConnectionInfo.InstanceName}");
    }

    public IMaster<IDevice> Master { get; }
    public IOperationDispatcher Dispatcher { get; }

    public IObservable<(DeviceConnectionStatus Status, IDevice Device)> WhenConnectionChange =>
      ChangeConnection.AsObservable();

    public async Task<Result<Nothing>> StartAsync(CancellationToken token, OperationProgress progress)
    {
      // Zero devices and several devices both give an error before any connection attempt.
      if (Master.Devices.Count() != 1)
        return F.Error("The master must have exactly 1 device");
      try
      {
        var device = Master.Devices.First();
        return await Execute(device, token, progress);
      }
      catch (Exception e)
      {
        // Any exception from connecting or from the read loop becomes a failed Result through the
        // implicit conversion from Exception.
        return e;
      }
    }

    private async Task<Result<Nothing>> Execute(IDevice device, CancellationToken token, OperationProgress progress)
    {
      Task<Result<T>> DispatchDelegate<T>(OperationDelegate<T> operation) =>
        Dispatcher.Dispatch(operation, progress);

      // Connect is awaited first. Bind runs SpecializeDevice only after a successful connect, and
      // BindAsync runs UpdateValuesLoop only after a successful specialisation.
      return await Result.BindAsync(
        Result.Bind(
          await DispatchDelegate(Master.Connect(device.Id)),
          _ => SpecializeDevice(device)), x => UpdateValuesLoop(x, token, progress));
    }

    /// <summary>
    /// If the decorator yields nothing, the result is the ID_UNSUPPORTED_DEVICE error and no
    /// Connected event is raised. Otherwise Connected is published before the read loop starts, and
    /// the parameter blocks are requested in infinite-sequence mode.
    /// </summary>
    private Result<(IEnumerable<IEnumerable<ValueInfo>> valueBlocks, IDevice device)> SpecializeDevice(IDevice device) =>
      _decorate.Invoke(device)
        .Match<Result<(IEnumerable<IEnumerable<ValueInfo>> valueBlocks, IDevice device)>>(
          () => F.Error("ID_UNSUPPORTED_DEVICE"),
          specializedDevice =>
          {
            var devParam = specializedDevice.GetFeature<IDeviceParametersFeature<ValueInfo>>();
            ChangeConnection.OnNext((DeviceConnectionStatus.Connected, specializedDevice));
            return F.Ok((valueBlocks: devParam.LoopParameters(LoopParametersMode.InfiniteSequence),
              specializedDevice));
          });

    private async Task<Result<Nothing>> UpdateValuesLoop(
      (IEnumerable<IEnumerable<ValueInfo>> valueBlocks, IDevice device) x, CancellationToken token,
      OperationProgress progress)
    {
      Task<Result<T>> DispatchDelegate<T>(OperationDelegate<T> operation) =>
        Dispatcher.Dispatch(operation, progress);

      var paramFeat = x.device.GetFeature<IDeviceParametersFeature<ValueInfo>>();

      Exception error = null;
      foreach (var valueBlock in x.valueBlocks)
      {
        // Each block's read is awaited before the next block is enumerated, so reads never
        // overlap.
        var result = await DispatchDelegate(paramFeat.ReadParameters(valueBlock));
        // A successful read passes the device id, the read values and the feature's full parameter
        // info list to the callback. A failed read only records its exception.
        result.Match(
          valLookup => valLookup.Select(v => v.Value).Do(values =>
              _valueUpdateCallback(x.device.Id, values, paramFeat.GetParameterInfos())),
          e => error = e);
        // Cancellation is checked after each read completes, so an in-flight read always finishes.
        // Cancellation also takes precedence over an error from that same read and returns
        // success.
        if (token.IsCancellationRequested) return F.Ok(F.Nothing);
        if (error != null) return F.Error(error);
      }

      // Reached only when the block sequence runs out without cancellation or error.
      return F.Ok(F.Nothing);
    }

    private async Task<Result<Nothing>> UpdateValuesLoopOptimized(
      (IEnumerable<IEnumerable<ValueInfo>> valueBlocks, IDevice device) x, CancellationToken token,
      OperationProgress progress)
    {
      Task<Result<T>> DispatchDelegate<T>(OperationDelegate<T> operation) =>
        Dispatcher.Dispatch(operation, progress);

      var paramFeat = x.device.GetFeature<IDeviceParametersFeature<ValueInfo>>();

      IEnumerable<Value> updateCandidate = null;
      foreach (var valueBlock in x.valueBlocks)
      {
        var spawnRead = DispatchDelegate(paramFeat.ReadParameters(valueBlock));
        updateCandidate?.Do(values =>
          _valueUpdateCallback(x.device.Id, values, paramFeat.GetParameterInfos()));
        updateCandidate = null;
        var result = await spawnRead;
        var (newUpdateCandidate, error) = result.Match(values => ((IEnumerable<Value>)
              values.Select(v => v.Value), (Exception)null),
            e => (default(IEnumerable<Value>), new Exception($"Device '{x.device.Id}' error:\n {e}.", e)));
        updateCandidate = newUpdateCandidate;
        if (token.IsCancellationRequested) return F.Ok(F.Nothing);
        if (error != null) return F.Error(error);
      }

      return F.Ok(F.Nothing);
    }

    public void Dispose()
    {
      _disposableContainer?.Dispose();
    }

    private delegate Task<Result<T>> DispatchDelegate<T>(OperationDelegate<T> operation);
  }
}
