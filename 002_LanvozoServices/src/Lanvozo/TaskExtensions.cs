using System;
using System.Threading.Tasks;

namespace Lanvozo
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Lets a task run on without being awaited by the caller; a failure is written to the
        /// console (and passed to onError) instead of being lost or crashing the app.
        /// </summary>
        public static async void SafeAwait(this Task task, Action<Exception> onError = null)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                onError?.Invoke(ex);
            }
        }
    }
}
