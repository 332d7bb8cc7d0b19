using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;

namespace Ixnemex.ProductSupport.Session
{
    public static class MasterKeepAliveExtensions
    {
        /// <summary>
        /// While the returned scope is not disposed, the master's keep-alive operation for the
        /// device runs every interval on the given scheduler.
        /// </summary>
        public static IDisposable KeepAliveScope(this IMaster<IDevice> master, TimeSpan interval, TaskScheduler scheduler, IDevice device)
        {
            var keepAlive = master.KeepAlive(device.Id);
            var cancellation = new CancellationTokenSource();
            Task.Factory.StartNew(async () =>
            {
                while (!cancellation.IsCancellationRequested)
                {
                    try
                    {
                        await Task.Delay(interval, cancellation.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                    keepAlive(master.DataStream, null);
                }
            }, cancellation.Token, TaskCreationOptions.None, scheduler).Unwrap();
            return System.Reactive.Disposables.Disposable.Create(() =>
            {
                cancellation.Cancel();
                cancellation.Dispose();
            });
        }
    }
}
