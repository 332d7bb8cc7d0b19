/*
 * Logic feature contract for downloading the device log into a target stream, with related checks.
 * It also covers project file naming, log errors, whether all parameters are read and whether the
 * device runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicDeviceLogFeature: ILogicFeature
    {
        Task<Result<Stream>> DownloadDeviceLog(Stream target, OperationProgress progress, CancellationToken token, string version, string appName);
        Task<Result<string>> CreateProjectFilename();
        /// <summary>
        /// Register and value pairs that, once written, erase the datalog.
        /// </summary>
        IEnumerable<(Register register, object value)> EraseDatalogWriteSet();
        bool HasDevicelogError();
        bool AreAllParametersRead {set; get;}
        bool IsDeviceRunning();

    }
}
