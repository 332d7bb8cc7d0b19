/*
 * Turns the master's boolean data-log download for one address into an operation. It yields the
 * caller's own target stream on success and an error result on failure.
 */
using System;
using System.IO;
using System.Threading;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt.Features
{
    class LeProtDeviceLogFeature : IDeviceLogFeature
    {
        private readonly LeProtMaster _master;
        private readonly byte _address;

        public LeProtDeviceLogFeature(LeProtMaster master, byte address)
        {
            _master = master ?? throw new NullReferenceException(nameof(master) + " cannot be null.");
            _address = address;
        }

        public OperationDelegate<Stream> DownloadDeviceLog(Stream target, CancellationToken token)
        {
            // The first delegate argument is unused. The second is forwarded to DownloadDataLog,
            // together with the token captured when this method was called.
            return (s, p) =>
            {
                return _master.DownloadDataLog(_address, target, token, p)
                    ? F.Ok(target)
                    : (Result<Stream>)new Exception("Failed to download device log.");
            };
        }
    }
}
