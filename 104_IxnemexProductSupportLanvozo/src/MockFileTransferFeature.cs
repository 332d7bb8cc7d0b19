/*
 * Implements the file-transfer feature as a PCLMock mock. Each method hands its exact arguments to
 * Apply, which returns whatever a test set up with When(...).Return(...) for a matching call.
 */
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model.Features;
using PCLMock;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Lanvozo
{
    public class MockFileTransferFeature : MockBase<ILogicFileTransferFeature>, ILogicFileTransferFeature
    {
        /// <summary>
        /// Loose is the default, so a call without a matching specification does not throw.
        /// </summary>
        public MockFileTransferFeature(MockBehavior behavior = MockBehavior.Loose) : base(behavior)
        {

        }

        public Task<Result<Nothing>> Upload(Stream source, string targetName, Option<CancellationToken> optToken, Option<OperationProgress> optProgress)
        {
            // Arguments pass through unchanged so specifications can match on the stream, name,
            // token and progress.
            return Apply(x => x.Upload(source, targetName, optToken, optProgress));
        }

        public Task<Result<Nothing>> Download(string sourceName, Stream target, Option<CancellationToken> optToken, Option<OperationProgress> optProgress)
        {
            return Apply(x => x.Download(sourceName, target, optToken, optProgress));
        }

        public Task<Result<IEnumerable<string>>> ListFiles(Option<CancellationToken> optToken)
        {
            return Apply(x => x.ListFiles(optToken));
        }
    }
}
