using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.ProductSupport.Model.Features;

namespace teldetor.Mock
{
    /// <summary>
    /// Device log feature of the demo mode: the demo device keeps no log of its own, so a download
    /// gives the log header (extraction date) and no records; the demo device always runs and has
    /// no log error.
    /// </summary>
    public class MockDeviceLogFeature : ILogicDeviceLogFeature
    {
        public bool AreAllParametersRead { get; set; } = true;

        public Task<Result<Stream>> DownloadDeviceLog(Stream target, OperationProgress progress, CancellationToken token, string version, string appName)
        {
            token.ThrowIfCancellationRequested();
            byte[] text = Encoding.ASCII.GetBytes("Datalog extracted on " + DateTime.Now.ToString("dd-MM-yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo));
            byte[] header = text.Concat(Enumerable.Repeat((byte)0x00, 32 - text.Length)).ToArray();
            target.Write(header, 0, header.Length);
            progress?.Invoke(1.0, "Download");
            return Task.FromResult<Result<Stream>>(F.Ok(target));
        }

        public Task<Result<string>> CreateProjectFilename()
            => Task.FromResult<Result<string>>(F.Ok($"Demo_{DateTime.Now:yyyyMMdd_HHmmss}"));

        public IEnumerable<(Register register, object value)> EraseDatalogWriteSet() => Enumerable.Empty<(Register, object)>();

        public bool HasDevicelogError() => false;

        public bool IsDeviceRunning() => true;
    }
}
