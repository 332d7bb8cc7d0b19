/*
 * Logic feature contract for moving files to and from the device. It uploads a stream under a
 * name, downloads a named file into a stream, and lists file names; token and progress are
 * optional.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicFileTransferFeature: ILogicFeature
    {
        Task<Result<Nothing>> Upload(Stream source, string targetName, Option<CancellationToken> optToken, Option<OperationProgress> optProgress);

        Task<Result<Nothing>> Download(string sourceName, Stream target, Option<CancellationToken> optToken, Option<OperationProgress> optProgress);

        Task<Result<IEnumerable<string>>> ListFiles(Option<CancellationToken> optToken);
    }
}
