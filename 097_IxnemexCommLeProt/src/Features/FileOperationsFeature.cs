/*
 * Provides file transfer for one device address on a master, gated on the device's SoftFeatures
 * flags. Download and upload each log the file name first. They then either pass the transfer to
 * the master or return an error operation when the matching flag is off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt.Features
{
    class FileOperationsFeature : IDeviceFileOperationsFeature
    {
        private readonly LeProtMaster _master;
        private readonly byte _address;
        private readonly SoftFeatures _softFeatures;

        public FileOperationsFeature(LeProtMaster master, byte address, SoftFeatures softFeatures)
        {
            _master = master ?? throw new ArgumentNullException(nameof(master));
            _address = address;
            _softFeatures = softFeatures ?? throw new ArgumentNullException(nameof(softFeatures));
        }

        public OperationDelegate<Nothing> DownloadFile(Stream target, string sourceName, CancellationToken token)
        {
            // The flag is read inside the continuation, so it is evaluated when the operation runs
            // rather than when it is built. The target stream, source name and token are passed to
            // the master as given.
            return OperationDelegate.Bind(
                OperationDelegate.FromLog($"DownloadFile '{sourceName}'"),
                _ => _softFeatures.SupportsFileDownload
                    ? _master.DownloadFile(_address, sourceName, target, token)
                    : OperationDelegate.FromError<Nothing>(new Exception("The device does not support file download.")));
        }

        public OperationDelegate<IEnumerable<string>> ListFiles(CancellationToken token)
        {
            return OperationDelegate.FromError<IEnumerable<string>>(new NotImplementedException());
        }

        public OperationDelegate<Nothing> UploadFile(string targetName, Stream source, CancellationToken token)
        {
            // Follows the same pattern as DownloadFile but is gated on SupportsFileUpload. The
            // source stream and token go to the master unchanged.
            return OperationDelegate.Bind(
                OperationDelegate.FromLog($"UploadFile '{targetName}'"),
                _ => _softFeatures.SupportsFileUpload
                    ? _master.UploadFile(_address, targetName, source, token)
                    : OperationDelegate.FromError<Nothing>(new Exception("The device does not support file upload.")));
        }
    }
}
