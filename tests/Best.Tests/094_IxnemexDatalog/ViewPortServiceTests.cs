using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reflection;
using System.Threading.Tasks;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device;
using Xunit;

namespace Best.Tests.P094_IxnemexDatalog
{
    /// <summary>
    /// Live log whose snapshots are answered only once the gate opens, so the view's scheduler
    /// stays busy with the first cursor request until then.
    /// </summary>
    public class GatedLivelog : DispatchProxy
    {
        public TaskCompletionSource<bool> Gate { get; } = new TaskCompletionSource<bool>();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (targetMethod.Name == nameof(IDatalog.RequestSnapshotAsync))
            {
                return Gate.Task.ContinueWith(_ => new DatalogUpdateInfo(default, default, default,
                    new Dictionary<string, LoggedValue>(), DatalogUpdateInfoMode.Full));
            }
            if (targetMethod.Name == "get_" + nameof(IDatalog.IncrementalUpdateObservable))
            {
                return Observable.Never<DatalogUpdateInfo>();
            }
            return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void)
                ? Activator.CreateInstance(targetMethod.ReturnType) : null;
        }
    }

    public class ViewPortServiceTests
    {
        [Fact]
        public async Task ReconnectKeepsTheCursorChosenBeforeIt()
        {
            var livelog = DispatchProxy.Create<ILivelog, GatedLivelog>();
            var connection = new Subject<ConnectionStatus>();
            var view = new ViewPortService(livelog, connection);
            var fixedCursor = ViewPortTimeMarker.Fixed(new DateTime(2024, 5, 17, 13, 0, 0));

            // The user pins the cursor while the scheduler still fetches the latest values, and
            // the device reconnects before the pin has run.
            var latest = view.RequestCursorTrackerUpdateAsync(ViewPortTimeMarker.Latest());
            var pinned = view.RequestCursorTrackerUpdateAsync(fixedCursor);
            connection.OnNext(ConnectionStatus.Connected);
            ((GatedLivelog)(object)livelog).Gate.SetResult(true);
            await latest;
            await pinned;
            // Queued after the reconnect's work, so that work has run when it returns.
            await view.RequestWindowTrackerUpdateAsync(view.Window);

            Assert.Equal(fixedCursor, view.Cursor);
        }
    }
}
