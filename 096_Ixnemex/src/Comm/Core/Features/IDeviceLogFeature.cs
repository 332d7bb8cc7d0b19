using System.IO;
using System.Threading;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core.Features
{
    /// <summary>
    /// Represents a device that supports a device log.
    /// </summary>
    public interface IDeviceLogFeature : IDeviceFeature
    {
        /// <summary>
        /// Writes the device log into target. The result is a Stream.
        /// </summary>
        OperationDelegate<Stream> DownloadDeviceLog(Stream target, CancellationToken token);
    }
}
