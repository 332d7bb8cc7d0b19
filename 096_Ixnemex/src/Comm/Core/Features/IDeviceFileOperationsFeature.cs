using System.Collections.Generic;
using System.IO;
using System.Threading;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core.Features
{
    /// <summary>
    /// Represents device that supports basic file operations via the communication protocol
    /// with the device.
    /// </summary>
    public interface IDeviceFileOperationsFeature : IDeviceFeature
    {
        /// <summary>
        /// Uploads a file from the local client computer to the remote device.
        /// </summary>
        /// <param name="targetName">The name of the file to create.</param>
        /// <param name="source">A stream of bytes to store in the new file. This stream is assumed read ahead, 
        /// as it will first be read to the check-sum, and then the remaining bytes read(again) for the payload.</param>
        /// <param name="token"></param>
        /// <returns>Delegate for performing the operation.</returns>
        OperationDelegate<Nothing> UploadFile(string targetName, Stream source, CancellationToken token);

        /// <summary>
        /// Downloads a file from the remote device to the local client computer.
        /// </summary>
        /// <param name="target">A stream which to write the bytes of the remote file.</param>
        /// <param name="sourceName">The path to the remote file on the device.</param>
        /// <param name="token"></param>
        /// <returns>Delegate for performing the operation.</returns>
        OperationDelegate<Nothing> DownloadFile(Stream target, string sourceName, CancellationToken token);

        /// <summary>
        /// List the files present on the remote device.
        /// </summary>
        /// <returns>The list of files.</returns>
        OperationDelegate<IEnumerable<string>> ListFiles(CancellationToken token);
    }
}
