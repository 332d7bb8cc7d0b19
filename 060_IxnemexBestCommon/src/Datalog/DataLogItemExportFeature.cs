/*
 * Wraps a named export with a file extension around a synchronous export delegate and exposes it
 * as an awaitable operation. The constructor rejects null for any of its three arguments.
 */
using Ixnemex.Datalog;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Datalog
{
    public class DataLogItemExportFeature : IDataLogItemExportFeature
    {
        private readonly Func<string, IProgress<int>, bool> _exportFunc;
        private readonly string _name;
        private readonly string _extension;

        public DataLogItemExportFeature(string name, string extension, Func<string, IProgress<int>, bool> exportFunc)
        {
            _name = name ?? throw new ArgumentNullException(nameof(name));
            _extension = extension ?? throw new ArgumentNullException(nameof(extension));
            _exportFunc = exportFunc ?? throw new ArgumentNullException(nameof(exportFunc));
        }

        public string Extension => _extension;

        public string Name => _name;

        public Task<bool> Export(string filepath, IProgress<int> progress)
        {
            // Runs the blocking delegate on the thread pool so callers can await it; the task's
            // result is the delegate's bool, and any exception it throws faults the task.
            var t = Task.Run( () => {
                var result = _exportFunc(filepath, progress);
                return result;
            });
            return t;
        }
    }
}
