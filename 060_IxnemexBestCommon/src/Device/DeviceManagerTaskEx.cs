using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Device
{
    public static class DeviceManagerTaskEx
    {
        /// <summary>
        /// Dispatches the writing of one or more values to ensure it does not block the UI.
        /// </summary>
        /// <param name="deviceManager"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public static Task<IEnumerable<string>> WriteValuesTask(
            this IDeviceManager deviceManager, IDictionary<string, object> values)
        {
            // Runs the write on the application's scheduler rather than the calling thread; the
            // task yields the strings WriteValues returns, and no cancellation is possible once
            // started.
            return Task.Factory.StartNew(() => deviceManager.WriteValues(values, false),
                CancellationToken.None,
                TaskCreationOptions.None,
                ApplicationIoC.CurrentScheduler());
        }
    }
}
