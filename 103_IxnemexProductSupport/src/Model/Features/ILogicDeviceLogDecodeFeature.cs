/*
 * Logic feature contract for device logs. DecodeAsync turns a stream into ILoggedData with integer
 * progress, and TransformAsync has the same result type as GraphDataProcessor.TransformAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common.Functional;
using Ixnemex.Datalog;
using Ixnemex.DataProvider;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicDeviceLogDecodeFeature : ILogicFeature
    {
        Task<Result<ILoggedData>> DecodeAsync(Stream stream, IProgress<int> progress, CancellationToken token = default);
        Task<Result<IParameterDataProvider>> TransformAsync(IEnumerable<ILoggedData> loggedDatas, CancellationToken cancellationToken = default);
    }
}
