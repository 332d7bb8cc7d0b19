using System;
using System.Threading.Tasks;

namespace Ixnemex.Common
{
    /// <summary>
    /// Runs the factory once, on the thread pool, the first time Value is read; every caller
    /// awaits the same task.
    /// </summary>
    public class AsyncLazy<T> : Lazy<Task<T>>
    {
        public AsyncLazy(Func<T> valueFactory)
            : base(() => Task.Run(valueFactory))
        {
        }
    }
}
