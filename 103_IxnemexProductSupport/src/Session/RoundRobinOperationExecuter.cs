using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Session
{
    /// <summary>
    /// Executer for multi-drop links: connects every device of the master, then reads one value
    /// block of each device in turn until cancelled.
    /// </summary>
    public sealed class RoundRobinOperationExecuter : IMasterOperationExecuter
    {
        private readonly IMaster<IDevice> _master;
        private readonly IOperationDispatcher _dispatcher;
        private readonly DecorateDevice _decorate;
        private readonly Action<string, IEnumerable<Value>, IEnumerable<ValueInfo>> _valueUpdateCallback;
        private readonly Subject<(DeviceConnectionStatus Status, IDevice Device)> _changeConnection = new Subject<(DeviceConnectionStatus Status, IDevice Device)>();

        public RoundRobinOperationExecuter(IMaster<IDevice> master,
            IOperationDispatcher dispatcher,
            DecorateDevice decorateDevice,
            Action<string, IEnumerable<Value>, IEnumerable<ValueInfo>> valueUpdateCallback)
        {
            _master = master;
            _dispatcher = dispatcher;
            _decorate = decorateDevice;
            _valueUpdateCallback = valueUpdateCallback;
        }

        public IObservable<(DeviceConnectionStatus Status, IDevice Device)> WhenConnectionChange => _changeConnection.AsObservable();

        public async Task<Result<Nothing>> StartAsync(CancellationToken token, OperationProgress progress)
        {
            try
            {
                // Devices that do not connect or are not supported are left out of the rotation.
                var loops = new List<(IDevice Device, IDeviceParametersFeature<ValueInfo> Feature, IEnumerator<IEnumerable<ValueInfo>> Blocks)>();
                foreach (var device in _master.Devices.ToList())
                {
                    var connected = await _dispatcher.Dispatch(_master.Connect(device.Id), progress);
                    if (connected.IsError())
                        continue;
                    _decorate(device).Match(
                        () => { },
                        specialized =>
                        {
                            var feature = specialized.GetFeature<IDeviceParametersFeature<ValueInfo>>();
                            _changeConnection.OnNext((DeviceConnectionStatus.Connected, specialized));
                            loops.Add((specialized, feature, feature.LoopParameters(LoopParametersMode.InfiniteSequence).GetEnumerator()));
                        });
                }

                if (loops.Count == 0)
                    return F.Error("ID_UNSUPPORTED_DEVICE");

                while (!token.IsCancellationRequested)
                {
                    foreach (var (device, feature, blocks) in loops)
                    {
                        if (token.IsCancellationRequested)
                            break;
                        if (!blocks.MoveNext())
                            continue;
                        var result = await _dispatcher.Dispatch(feature.ReadParameters(blocks.Current), progress);
                        Exception error = null;
                        result.Match(
                            values => _valueUpdateCallback?.Invoke(device.Id, values.Select(v => v.Value), feature.GetParameterInfos()),
                            e => error = e);
                        if (error != null)
                            return F.Error(error);
                    }
                }

                return F.Ok(F.Nothing);
            }
            catch (Exception e)
            {
                return e;
            }
        }

        public void Dispose()
        {
            _changeConnection.Dispose();
        }
    }
}
